/*
 * Which region crossings count: Both (the zero default), Entered or Exited.
 */
using BattleTech.Serialization;

namespace BattleTech.Framework
{
    [SerializableEnum("RegionMovementType")]
    public enum RegionMovementType
    {
        Both,
        Entered,
        Exited,
    }
}
