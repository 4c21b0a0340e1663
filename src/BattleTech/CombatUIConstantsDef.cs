/*
 * Holds combat UI settings: display toggles, floatie sizes and lifetime, speed-up factors, screen
 * shake modifiers, pathing dead zone, stability ratios, auto-select flags, turn banner texts,
 * range strings and many description defs. It is a struct, but RangeStrings and the strings are
 * references, so copying the struct copies references, and a copy shares the same Dictionary.
 * Nothing here validates values; unset strings and the dictionary are null.
 */
using System.Collections.Generic;

namespace BattleTech
{
    public struct CombatUIConstantsDef
    {
        public bool sortWeaponsByAttackOrder;
        public bool collapseWeaponTypesInTickMarks;
        /// <summary>
        /// Three floatie size tiers plus a lifetime; nothing here keeps the tiers in ascending
        /// order.
        /// </summary>
        public float floatieSizeSmall;
        public float floatieSizeMedium;
        public float floatieSizeLarge;
        public float floatieLifetime;
        public float MoveSpeedUpFactor;
        public float AttackSpeedUpFactor;
        public bool showFLoatiesForMisses;
        public bool showFloatiesForDodges;
        public bool showStateRemovals;
        /// <summary>
        /// Screen shake comes as a Relative/Absolute pair per source (ranged, melee, footfall,
        /// ground impact, DFA), followed by one ScreenShakeMax.
        /// </summary>
        public float ScreenShakeRangedDamageRelativeMod;
        public float ScreenShakeRangedDamageAbsoluteMod;
        public float ScreenShakeMeleeDamageRelativeMod;
        public float ScreenShakeMeleeDamageAbsoluteMod;
        public float ScreenShakeFootfallRelativeMod;
        public float ScreenShakeFootfallAbsoluteMod;
        public float ScreenShakeGroundImpactRelativeMod;
        public float ScreenShakeGroundImpactAbsoluteMod;
        public float ScreenShakeDFARelativeMod;
        public float ScreenShakeDFAAbsoluteMod;
        public float ScreenShakeMax;
        /// <summary>
        /// Min and Max dead zone distances form a pair; nothing here keeps Min below Max.
        /// </summary>
        public float PathingDeadZoneMinDist;
        public float PathingDeadZoneMaxDist;
        /// <summary>
        /// Warning and danger ratios are independent floats; their ordering is not enforced by this
        /// struct.
        /// </summary>
        public float StabilityWarningRatio;
        public float StabilityDangerRatio;
        /// <summary>
        /// One auto-select flag for interleaved play and one for non-interleaved play.
        /// </summary>
        public bool AutoSelectDuringInterleaved;
        public bool AutoSelectDuringNonInterleaved;
        public bool ShowDoneWithAllButton;
        /// <summary>
        /// Four turn banner strings, one per side: yours, enemy, allied, neutral; each is null
        /// until assigned.
        /// </summary>
        public string YourTurnText;
        public string EnemyTurnText;
        public string AlliedTurnText;
        public string NeutralTurnText;
        /// <summary>
        /// Null until assigned; readers must check before looking up a range key.
        /// </summary>
        public Dictionary<string, string> RangeStrings;
        public BaseDescriptionDef MoveDescription;
        public BaseDescriptionDef SprintDescription;
        public BaseDescriptionDef BackwardDescription;
        public BaseDescriptionDef JumpDescription;
        public BaseDescriptionDef FireDescription;
        public BaseDescriptionDef MoraleBarDescription;
        public BaseDescriptionDef FuryBarDescription;
        public BaseDescriptionDef MoraleAttackDescription;
        public BaseDescriptionDef MoraleCostAttackDescription;
        public BaseDescriptionDef MoraleCostAttackDescriptionFury;
        public BaseDescriptionDef MoraleCostAttackDescriptionLow;
        public BaseDescriptionDef MoraleCostAttackDescriptionHigh;
        public BaseDescriptionDef MoraleDefendDescription;
        public BaseDescriptionDef MoraleCostDefendDescription;
        public BaseDescriptionDef MoraleCostDefendDescriptionLow;
        public BaseDescriptionDef MoraleCostDefendDescriptionHigh;
        public BaseDescriptionDef FireMultiDescription;
        public BaseDescriptionDef DoneDescription;
        public BaseDescriptionDef DoneDescriptionNoBrace;
        public BaseDescriptionDef EjectDescription;
        public BaseDescriptionDef BadFaithRetreatDesc;
        public BaseDescriptionDef GoodFaithRetreatDesc;
        /// <summary>
        /// Three variants numbered 25, 50 and 75, one field each.
        /// </summary>
        public BaseDescriptionDef PoorlyMaintained25Desc;
        public BaseDescriptionDef PoorlyMaintained50Desc;
        public BaseDescriptionDef PoorlyMaintained75Desc;
        public BaseDescriptionDef DangerousLocationDesc;
        public BaseDescriptionDef DrophipLocationDesc;
        /// <summary>
        /// Tutorial descriptions; several have a StageTwo field that sits next to its first stage.
        /// </summary>
        public BaseDescriptionDef MovementTutorialDesc;
        public BaseDescriptionDef MovementStageTwoTutorialDesc;
        public BaseDescriptionDef FiringTutorialDesc;
        public BaseDescriptionDef MeleeTutorialDesc;
        public BaseDescriptionDef MoraleAttackTutorialDesc;
        public BaseDescriptionDef MoraleDefendTutorialDesc;
        public BaseDescriptionDef NonInterleaveIntroTutorialDesc;
        public BaseDescriptionDef InterleaveIntroTutorialDesc;
        public BaseDescriptionDef MoraleGeneralTutorialDesc;
        public BaseDescriptionDef MoraleGeneralStageTwoTutorialDesc;
        public BaseDescriptionDef CameraStageOneTutorialDesc;
        public BaseDescriptionDef CameraStageTwoTutorialDesc;
        public BaseDescriptionDef EvasiveTutorialDesc;
    }
}
