/*
 * Serializable enums for action buttons: an action to apply and the button to apply it to. Both
 * have None at 0, so an unassigned field reads None.
 */
using BattleTech.Serialization;

namespace BattleTech.Framework
{
    [SerializableEnum("ActionButtonAction")]
    public enum ActionButtonAction
    {
        None,
        Supress,
        Highlight,
        Reset
    }

    [SerializableEnum("ActionButtonIdentifier")]
    public enum ActionButtonIdentifier
    {
        None,
        /// <summary>
        /// All is one ordinary member, not a bit combination, since this enum has no Flags
        /// attribute.
        /// </summary>
        All,
        Fire,
        Move,
        Sprint,
        Jump,
        Ability1,
        Ability2,
        Ability3,
        Morale1,
        Morale2,
        EndBrace,
        Eject,
        Reserve,
        NeutralTurns,
        FriendlyTurns,
        PanToNewContacts,
        PilotInjuries,
        EnemyTurns,
        EnemyContact,
        MinHeatTo90,
        DeathCamera,
        Morale,
        BonusHeatSinks,
        Retreat,
        Story1BShutdown
    }
}
