using BattleTech.Serialization;

namespace BattleTech.Framework
{
    /// <summary>
    /// Who receives an AI order or identification: each tagged unit, each tagged lance or each
    /// tagged team. Unset is 0, so an unassigned field is invalid.
    /// </summary>
    [SerializableEnum("IssueAIOrderTo")]
    public enum IssueAIOrderTo
    {
        Unset,
        ToUnit,
        ToLance,
        ToTeam
    }
}
