/*
 * Groups ready-made UIColorRef values by the UI area that uses them. Most of them name a palette
 * entry, so the colour they return is looked up in UIManager's UIColorRefs each time it is read
 * and follows palette changes. UIManager creates a default instance in EnsureSetup when none is
 * assigned, and the fader's test methods read FadeToBlack and FadeToClear from it.
 */
using System;
using SVGImporter;
using UnityEngine;

namespace BattleTech.UI
{
    /// <summary>
    /// The UI's named looks: which palette entry each role uses, the fade colours and the
    /// component icons. Icons are art and stay null until something assigns them.
    /// </summary>
    [Serializable]
    public class UILookAndColorConstants
    {
        [Header("Fades")]
        public UIColorRef FadeToBlack = new UIColorRef(UIColor.Black);
        public UIColorRef FadeToClear = new UIColorRef(UIColor.Clear);
        /// <summary>
        /// Built from a Color, so this one is a fixed custom colour (black at 0.5 alpha) that
        /// ignores the palette.
        /// </summary>
        public UIColorRef FadeToHalfBlack = new UIColorRef(new Color(0f, 0f, 0f, 0.5f));
        public UIColorRef PopupBackfill = new UIColorRef(UIColor.PopupBackFillDark);

        [Header("Component types")]
        public UIColorRef Ballistic = new UIColorRef(UIColor.BallisticColor);
        public UIColorRef Energy = new UIColorRef(UIColor.EnergyColor);
        public UIColorRef Missile = new UIColorRef(UIColor.MissileColor);
        public UIColorRef Small = new UIColorRef(UIColor.SmallColor);
        public UIColorRef Equipment = new UIColorRef(UIColor.EquipmentColor);
        public UIColorRef HeatSink = new UIColorRef(UIColor.HeatSinkColor);
        public UIColorRef Upgrade = new UIColorRef(UIColor.UpgradeColor);
        public UIColorRef MechPart = new UIColorRef(UIColor.StockMech);

        [Header("Teams")]
        public UIColorRef AlliedUI = new UIColorRef(UIColor.Blue);
        public UIColorRef NeutralUI = new UIColorRef(UIColor.Gold);

        [Header("Phase bar")]
        public UIColorRef PhasePastFill = new UIColorRef(UIColor.DarkGrayHalf);
        public UIColorRef PhasePastOutline = new UIColorRef(UIColor.DarkGray);
        public UIColorRef PhasePastText = new UIColorRef(UIColor.MedGray);
        public UIColorRef PhaseCurrentFill = new UIColorRef(UIColor.Gold);
        /// <summary>
        /// The Enemy variants pair with the fill above them, swapping the Gold and WhiteQuarter
        /// entries for Red and RedHalf.
        /// </summary>
        public UIColorRef PhaseCurrentFillEnemy = new UIColorRef(UIColor.Red);
        public UIColorRef PhaseCurrentOutline = new UIColorRef(UIColor.White);
        public UIColorRef PhaseCurrentText = new UIColorRef(UIColor.Black);
        public UIColorRef PhaseFutureFill = new UIColorRef(UIColor.WhiteQuarter);
        public UIColorRef PhaseFutureFillEnemy = new UIColorRef(UIColor.RedHalf);
        public UIColorRef PhaseFutureOutline = new UIColorRef(UIColor.LightGray);
        public UIColorRef PhaseFutureText = new UIColorRef(UIColor.White);

        [Header("Sim game")]
        public UIColorRef TransitIconEnabled = new UIColorRef(UIColor.Gold);
        public UIColorRef TransitIconDisabled = new UIColorRef(UIColor.DarkGray);
        public UIColorRef AlreadyClickedResponseOverlayColor = new UIColorRef(UIColor.DarkGrayHalf);

        [Header("Icons")]
        public SVGAsset BallisticHardpointIcon;
        public SVGAsset EnergyHardpointIcon;
        public SVGAsset MissileHardpointIcon;
        public SVGAsset SmallHardpointIcon;
        public SVGAsset GeneralEquipIcon;
        public SVGAsset JumpjetEquipIcon;
        public SVGAsset DropshipRoomLeopardIcon;
        public SVGAsset DropshipRoomArgoIcon;
    }
}
