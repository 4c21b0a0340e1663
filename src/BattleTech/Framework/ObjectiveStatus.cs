/*
 * Objective states; Active is value 0, so a default status is Active.
 */
using BattleTech.Serialization;

namespace BattleTech.Framework
{
    [SerializableEnum("ObjectiveStatus")]
    public enum ObjectiveStatus
    {
        Active,
        Ignored,
        Succeeded,
        Failed,
        Hidden,
        Pending
    }
}
