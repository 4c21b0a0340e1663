/*
 * Tutorial prompt identifiers, numbered implicitly from None at 0 through Evasive at 13.
 */
using BattleTech.Serialization;

namespace BattleTech.Framework
{
    [SerializableEnum("TutorialPromptIdentifier")]
    public enum TutorialPromptIdentifier
    {
        None,
        Movement,
        Firing,
        Melee,
        MoraleAttack,
        MoraleDefend,
        MovementStageTwo,
        InterleaveIntro,
        MoraleGeneral,
        NonInterleaveIntro,
        MoraleGeneralStageTwo,
        CameraStageOne,
        CameraStageTwo,
        /// <summary>
        /// Values follow declaration position, so inserting a member before this one shifts every
        /// later numeric value.
        /// </summary>
        Evasive
    }
}
