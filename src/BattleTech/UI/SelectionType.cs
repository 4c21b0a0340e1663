/*
 * Explicitly numbered selection modes, from None at 0 to DoneWithMech at 30, grouped by blank
 * lines into movement, firing, actions, targeting, confirmation, command, popup and finish.
 */
namespace BattleTech.UI
{
    public enum SelectionType
    {
        None                    = 0,

        Move                    = 1,
        ShadowMove              = 2,
        Sprint                  = 3,
        /// <summary>
        /// This deprecated member still holds 4, so every later value stays as numbered.
        /// </summary>
        SprintNonInterleavedDEPRECATED = 4,
        Backward                = 5,
        Jump                    = 6,

        Fire                    = 7,
        FireMorale              = 8,
        FireMulti               = 9,

        NoActionAvailable       = 10,
        ShutDown                = 11,
        Prone                   = 12,
        Melee                   = 13,
        DFA                     = 14,
        MWInstant               = 15,

        TargetSingleEnemy       = 16,
        TargetDetectedEnemy     = 17,
        TargetSingleAlly        = 18,

        ConfirmBase             = 19,
        ConfirmEject            = 20,
        ConfirmMorale           = 21,

        CommandBase             = 22,
        CommandInstant          = 23,
        CommandTargetSingleEnemy = 24,
        CommandTargetSingleAlly = 25,
        CommandTargetSinglePoint = 26,
        CommandTargetTwoPoints  = 27,
        CommandSpawnTarget      = 28,

        Popup                   = 29,

        /// <summary>
        /// Highest value, 30; a new mode needs a number no member already uses.
        /// </summary>
        DoneWithMech            = 30
 	}
}
