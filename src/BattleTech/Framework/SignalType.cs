/*
 * Signal kinds numbered 1 to 5; no member is 0, so default(SignalType) matches none.
 */
using BattleTech.Serialization;

namespace BattleTech.Framework
{
    [SerializableEnum("SignalType")]
    public enum SignalType
    {
        Relay = 1,
        Activate,
        Deactivate,
        Finish,
        Trigger,
    }
}
