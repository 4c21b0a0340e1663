/*
 * Three outcomes a path can have, numbered 0 to 2 as declared.
 */
namespace ZENVORIA.Nav
{
    public enum PathStatus
    {
        Invalid,
        Partial,
        Complete
    }
}
