/*
 * Timer operations; zero is INVALID_UNSET, so a default value names no action.
 */
using BattleTech.Serialization;

namespace BattleTech.Framework
{
    [SerializableEnum("ManipulateTimerAction")]
    public enum ManipulateTimerAction
    {
        INVALID_UNSET,
        Pause,
        Resume,
        Reset,
    }
}
