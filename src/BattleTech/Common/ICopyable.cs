/*
 * Generic interface with one method, Copy, which returns a value of its type parameter.
 */
namespace BattleTech.Common
{
    public interface ICopyable<ObjectType>
    {
        ObjectType Copy();
    }
}
