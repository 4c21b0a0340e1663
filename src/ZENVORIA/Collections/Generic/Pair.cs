/*
 * A mutable two-value holder; a and b can be reassigned after construction.
 */
namespace ZENVORIA.Collections.Generic
{
    public class Pair<T1, T2>
    {
        public Pair(T1 a, T2 b)
        {
            this.a = a;
            this.b = b;
        }

        public T1 a { get; set; }
        public T2 b { get; set; }
    }
}
