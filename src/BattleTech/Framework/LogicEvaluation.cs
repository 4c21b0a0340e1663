/*
 * Selects All, Any or None as the combining rule; All is the zero default.
 */
using BattleTech.Serialization;

namespace BattleTech.Framework
{
    [SerializableEnum("LogicEvaluation")]
    public enum LogicEvaluation
    {
        All,
        Any,
        None,
    }
}
