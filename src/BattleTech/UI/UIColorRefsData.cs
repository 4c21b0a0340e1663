/*
 * Each public string holds one colour in "#RRGGBBAA" form, and the initialisers give a freshly
 * made record every default value. UIManager.EnsureSetup loads exactly such a fresh record when no
 * UIColorRefs is assigned.
 */
namespace BattleTech.UI
{
    /// <summary>
    /// The palette as "#RRGGBBAA" strings, read by UIColorRefs.Load and written by Save. A new
    /// record holds the default palette.
    /// </summary>
    public class UIColorRefsData
    {
        public string white = "#FFFFFFFF";
        /// <summary>
        /// The Half, Quarter and Eighth variants keep the base colour's RGB digits and change only
        /// the last byte, the alpha: 80, 40 and 20 hex are 128, 64 and 32 of 255, about 0.50, 0.25
        /// and 0.125.
        /// </summary>
        public string whiteHalf = "#FFFFFF80";
        public string whiteQuarter = "#FFFFFF40";
        public string whiteEighth = "#FFFFFF20";
        public string lightGray = "#C8C8C8FF";
        public string medGray = "#8C8C8CFF";
        public string wolfGray = "#6E7378FF";
        public string darkGray = "#3C3C3CFF";
        public string darkGrayHalf = "#3C3C3C80";
        public string darkGrayQuarter = "#3C3C3C40";
        public string darkGrayEighth = "#3C3C3C20";
        public string black = "#000000FF";
        public string clear = "#00000000";
        /// <summary>
        /// Backfills are nearly opaque: E6 hex is 230 of 255, about 0.90 alpha.
        /// </summary>
        public string backFill = "#14161AE6";
        public string simBackFill = "#101418E6";
        /// <summary>
        /// C0 hex is 192 of 255, about 0.75 alpha; the light variant's 80 is about 0.50.
        /// </summary>
        public string popupBackFillDark = "#000000C0";
        public string popupBackFillLight = "#00000080";
        public string turnTransitionBackfill = "#000000A0";
        public string gold = "#F7B500FF";
        public string goldHalf = "#F7B50080";
        public string red = "#E53935FF";
        public string redHalf = "#E5393580";
        public string blue = "#2F8FE0FF";
        public string blueHalf = "#2F8FE080";
        public string green = "#43A047FF";
        public string greenHalf = "#43A04780";
        public string orange = "#FB8C00FF";
        public string orangeHalf = "#FB8C0080";
        public string unavailable = "#5A5A5AFF";
        public string disabled = "#404040FF";
        public string ballisticColor = "#D8A040FF";
        public string energyColor = "#4FB0E8FF";
        public string missileColor = "#E86A4FFF";
        public string smallColor = "#B07CE0FF";
        public string equipmentColor = "#9EA7B0FF";
        public string heatSinkColor = "#5CC0A0FF";
        public string upgradeColor = "#C0C050FF";
        public string stockMech = "#7FA0C0FF";
        public string armorUndamaged = "#E0E0E0FF";
        public string armorDamaged = "#F0A030FF";
        public string structureUndamaged = "#C0C0C0FF";
        public string structureDamaged = "#E06020FF";
        public string structureDestroyed = "#A01010FF";
        /// <summary>
        /// Each field is its own string even where the value matches another (qualityA and gold
        /// hold the same text), so editing one leaves the other unchanged.
        /// </summary>
        public string qualityA = "#F7B500FF";
        public string qualityB = "#2F8FE0FF";
        public string qualityC = "#43A047FF";
        public string qualityD = "#8C8C8CFF";
        public string simPilotRonin = "#B07CE0FF";
        public string simPilotCommander = "#F7B500FF";
        public string simPilotBacker = "#43A047FF";
        public string simPilotStandard = "#FFFFFFFF";
    }
}
