/*
 * Holds the game's named UI colors as inspector-editable fields on a Unity component and exposes
 * them in three ways: by UIColor value through GetUIColor, as a full enum-to-color map, and as hex
 * strings in a UIColorRefsData object. Load fills the fields by parsing each string from that
 * data. Save writes each field back as "#RRGGBBAA", so Save followed by Load reproduces the colors
 * up to 8-bit precision per channel. GetRefsAsDictionary builds its map by calling GetUIColor once
 * per enum value, so a field reaches the map only through a switch case. Init only stores a
 * DataManager reference.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using BattleTech.Data;

namespace BattleTech.UI{
	/// <summary>
	/// A MonoBehaviour, so instances live on a GameObject and Unity serializes the public Color
	/// fields below. Their inspector values are the colors in use until Load overwrites them.
	/// </summary>
	public class UIColorRefs : MonoBehaviour {

        /// <summary>
        /// Static and not readonly, so any code can reassign this folder path at runtime. Nothing
        /// else in this class reads it.
        /// </summary>
        public static string COLOR_DATA_PATH = "Assets/StreamingAssetsSource/data/ui";
        /// <summary>
        /// Assigned only in Init.
        /// </summary>
        DataManager dataManager;

        /// <summary>
        /// Header attributes only group the following fields under a label in the Unity inspector
        /// and have no effect at runtime.
        /// </summary>
        [Header("=== Lines and fills ===")]
		public Color white;
		public Color whiteHalf;
		public Color whiteQuarter;
		public Color whiteEighth;
		public Color lightGray;
		public Color medGray;
		public Color wolfGray;
		public Color darkGray;
		public Color darkGrayHalf;
		public Color darkGrayQuarter;
		public Color darkGrayEighth;
		public Color black;
		/// <summary>
		/// This field is distinct from Unity's Color.clear constant. GetUIColor returns this field
		/// for UIColor.Clear, but returns the constant for values it has no case for.
		/// </summary>
		public Color clear;
		public Color backFill;
		public Color simBackFill;
		public Color popupBackFillDark;
		public Color popupBackFillLight;
		public Color turnTransitionBackfill;

		[Header("=== Special Colors ===")]
		public Color gold;
		public Color goldHalf;
		public Color red;
		public Color redHalf;
		public Color blue;
		public Color blueHalf;
		public Color green;
		public Color greenHalf;
		public Color orange;
		public Color orangeHalf;

		[Header("=== Weapons ===")]
		public Color unavailable;
		public Color disabled;

		[Header("=== MechComponents ===")]
		public Color ballisticColor;
		public Color energyColor;
		public Color missileColor;
		public Color smallColor;
		public Color equipmentColor;
		public Color heatSinkColor;
		public Color upgradeColor;
		/// <summary>
		/// The name differs from both of its counterparts, UIColor.StockMech and
		/// UIColorRefsData.stockMech. A rename has to keep the mappings in GetUIColor, Load and
		/// Save in step.
		/// </summary>
		public Color stockMechColor;

		[Header("=== Armor and Structure ===")]
		public Color armorUndamaged;
		public Color armorDamaged;
		public Color structureUndamaged;
		public Color structureDamaged;
		public Color structureDestroyed;

		[Header("=== Quality ===")]
		public Color qualityA;
		public Color qualityB;
		public Color qualityC;
		public Color qualityD;

		[Header("=== Sim Pilots ===")]
		public Color simPilotRonin;
		public Color simPilotCommander;
		public Color simPilotBacker;
		public Color simPilotStandard;

		public UIColorRefs(){

		}

        /// <summary>
        /// Only keeps the reference. The null check changes nothing, so passing null simply clears
        /// the stored manager.
        /// </summary>
        public void Init(DataManager dataManager)
        {
            this.dataManager = dataManager;
            if (this.dataManager != null) {
            }
        }


		/// <summary>
		/// Maps each enum value to its field through a switch that is checked case by case. A new
		/// UIColor value or a new field needs a case here, or it will never reach callers or
		/// GetRefsAsDictionary.
		/// </summary>
		public Color GetUIColor(UIColor colorIndex)
		{
			switch (colorIndex)
			{
                case UIColor.White:
					return white;
				case UIColor.Black:
					return black;
				case UIColor.LightGray:
					return lightGray;
				case UIColor.MedGray:
					return medGray;
				case UIColor.DarkGray:
					return darkGray;
				case UIColor.Gold:
					return gold;
				case UIColor.GoldHalf:
					return goldHalf;
				case UIColor.Red:
					return red;
				case UIColor.RedHalf:
					return redHalf;
				case UIColor.Blue:
					return blue;
				case UIColor.BlueHalf:
					return blueHalf;
				case UIColor.Green:
					return green;
				case UIColor.GreenHalf:
					return greenHalf;
				case UIColor.Orange:
					return orange;
				case UIColor.OrangeHalf:
					return orangeHalf;
				case UIColor.Unavailable:
					return unavailable;
				case UIColor.Disabled:
					return disabled;
				case UIColor.ArmorUndamaged:
					return armorUndamaged;
				case UIColor.ArmorDamaged:
					return armorDamaged;
				case UIColor.StructureUndamaged:
					return structureUndamaged;
				case UIColor.StructureDamaged:
					return structureDamaged;
				case UIColor.StructureDestroyed:
					return structureDestroyed;
				case UIColor.BackFill:
					return backFill;
				case UIColor.Clear:
					return clear;
				case UIColor.QualityA:
					return qualityA;
				case UIColor.QualityB:
					return qualityB;
				case UIColor.QualityC:
					return qualityC;
				case UIColor.QualityD:
					return qualityD;
				case UIColor.DarkGrayHalf:
					return darkGrayHalf;
				case UIColor.DarkGrayQuarter:
					return darkGrayQuarter;
				case UIColor.DarkGrayEighth:
					return darkGrayEighth;
				case UIColor.WhiteHalf:
					return whiteHalf;
				case UIColor.WhiteQuarter:
					return whiteQuarter;
				case UIColor.WhiteEighth:
					return whiteEighth;
				case UIColor.SimBackFill:
					return simBackFill;
				case UIColor.BallisticColor:
					return ballisticColor;
				case UIColor.EnergyColor:
					return energyColor;
				case UIColor.MissileColor:
					return missileColor;
				case UIColor.SmallColor:
					return smallColor;
				case UIColor.EquipmentColor:
					return equipmentColor;
				case UIColor.HeatSinkColor:
					return heatSinkColor;
				case UIColor.UpgradeColor:
					return upgradeColor;
				case UIColor.WolfGray:
					return wolfGray;
				case UIColor.PopupBackFillDark:
					return popupBackFillDark;
				case UIColor.PopupBackFillLight:
					return popupBackFillLight;
				case UIColor.SimPilotRonin:
					return simPilotRonin;
				case UIColor.SimPilotCommander:
					return simPilotCommander;
				case UIColor.SimPilotBacker:
					return simPilotBacker;
				case UIColor.SimPilotStandard:
					return simPilotStandard;
				case UIColor.StockMech:
					return stockMechColor;
				case UIColor.TurnTransitionBackfill:
					return turnTransitionBackfill;
				// Any UIColor value without a case falls here. It gets Unity's Color.clear
				// (0,0,0,0), not the clear field, which may have been loaded with a different
				// value.
				default:
					return Color.clear;
			}
		}

        /// <summary>
        /// Parses each string with Unity's HTML color parser, which accepts forms such as
        /// "#RRGGBB", "#RRGGBBAA" and named colors. The bool result is ignored, so a bad string
        /// does not stop the remaining fields from loading. Because out arguments are always
        /// assigned, a failed parse still overwrites its field. A null data argument throws on the
        /// first line, before any field changes.
        /// </summary>
        public void Load(UIColorRefsData data)
        {
            // Order does not matter here. Each line reads one data member and writes one field,
            // independent of the others.
            ColorUtility.TryParseHtmlString(data.white, out this.white);
            ColorUtility.TryParseHtmlString(data.black, out this.black);
            ColorUtility.TryParseHtmlString(data.lightGray, out this.lightGray);
            ColorUtility.TryParseHtmlString(data.medGray, out this.medGray);
            ColorUtility.TryParseHtmlString(data.darkGray, out this.darkGray);
            ColorUtility.TryParseHtmlString(data.gold, out this.gold);
            ColorUtility.TryParseHtmlString(data.red, out this.red);
            ColorUtility.TryParseHtmlString(data.blue, out this.blue);
            ColorUtility.TryParseHtmlString(data.green, out this.green);
            ColorUtility.TryParseHtmlString(data.unavailable, out this.unavailable);
            ColorUtility.TryParseHtmlString(data.disabled, out this.disabled);
            ColorUtility.TryParseHtmlString(data.armorUndamaged, out this.armorUndamaged);
            ColorUtility.TryParseHtmlString(data.armorDamaged, out this.armorDamaged);
            ColorUtility.TryParseHtmlString(data.structureUndamaged, out this.structureUndamaged);
            ColorUtility.TryParseHtmlString(data.structureDamaged, out this.structureDamaged);
            ColorUtility.TryParseHtmlString(data.structureDestroyed, out this.structureDestroyed);
            ColorUtility.TryParseHtmlString(data.backFill, out this.backFill);
            ColorUtility.TryParseHtmlString(data.clear, out this.clear);
            ColorUtility.TryParseHtmlString(data.qualityA, out this.qualityA);
            ColorUtility.TryParseHtmlString(data.qualityB, out this.qualityB);
            ColorUtility.TryParseHtmlString(data.qualityC, out this.qualityC);
            ColorUtility.TryParseHtmlString(data.qualityD, out this.qualityD);
            ColorUtility.TryParseHtmlString(data.darkGrayHalf, out this.darkGrayHalf);
            ColorUtility.TryParseHtmlString(data.darkGrayQuarter, out this.darkGrayQuarter);
            ColorUtility.TryParseHtmlString(data.darkGrayEighth, out this.darkGrayEighth);
            ColorUtility.TryParseHtmlString(data.whiteHalf, out this.whiteHalf);
            ColorUtility.TryParseHtmlString(data.whiteQuarter, out this.whiteQuarter);
            ColorUtility.TryParseHtmlString(data.whiteEighth, out this.whiteEighth);
            ColorUtility.TryParseHtmlString(data.goldHalf, out this.goldHalf);
            ColorUtility.TryParseHtmlString(data.redHalf, out this.redHalf);
            ColorUtility.TryParseHtmlString(data.blueHalf, out this.blueHalf);
            ColorUtility.TryParseHtmlString(data.greenHalf, out this.greenHalf);
            ColorUtility.TryParseHtmlString(data.orange, out this.orange);
            ColorUtility.TryParseHtmlString(data.orangeHalf, out this.orangeHalf);
            ColorUtility.TryParseHtmlString(data.simBackFill, out this.simBackFill);
            ColorUtility.TryParseHtmlString(data.ballisticColor, out this.ballisticColor);
            ColorUtility.TryParseHtmlString(data.energyColor, out this.energyColor);
            ColorUtility.TryParseHtmlString(data.missileColor, out this.missileColor);
            ColorUtility.TryParseHtmlString(data.smallColor, out this.smallColor);
            ColorUtility.TryParseHtmlString(data.equipmentColor, out this.equipmentColor);
            ColorUtility.TryParseHtmlString(data.heatSinkColor, out this.heatSinkColor);
            ColorUtility.TryParseHtmlString(data.upgradeColor, out this.upgradeColor);
            ColorUtility.TryParseHtmlString(data.wolfGray, out this.wolfGray);
            ColorUtility.TryParseHtmlString(data.popupBackFillDark, out this.popupBackFillDark);
            ColorUtility.TryParseHtmlString(data.popupBackFillLight, out this.popupBackFillLight);
            ColorUtility.TryParseHtmlString(data.simPilotRonin, out this.simPilotRonin);
            ColorUtility.TryParseHtmlString(data.simPilotCommander, out this.simPilotCommander);
            ColorUtility.TryParseHtmlString(data.simPilotBacker, out this.simPilotBacker);
            ColorUtility.TryParseHtmlString(data.simPilotStandard, out this.simPilotStandard);
            // This is the one pairing whose names differ: data.stockMech feeds stockMechColor.
            ColorUtility.TryParseHtmlString(data.stockMech, out this.stockMechColor);
            ColorUtility.TryParseHtmlString(data.turnTransitionBackfill, out this.turnTransitionBackfill);
        }

        /// <summary>
        /// Writes into the caller's object and overwrites every string it sets. ToHtmlStringRGBA
        /// returns eight hex digits without a leading "#", so the prefix is added to match what
        /// Load parses. For example, opaque white (1,1,1,1) becomes "#FFFFFFFF".
        /// </summary>
        public void Save(UIColorRefsData data)
        {
            // Alpha is always written, so a color loaded from a six-digit "#RRGGBB" string comes
            // back with an explicit alpha byte.
            data.white = "#" + ColorUtility.ToHtmlStringRGBA(white);
            data.black = "#" + ColorUtility.ToHtmlStringRGBA(black);
            data.lightGray = "#" + ColorUtility.ToHtmlStringRGBA(lightGray);
            data.medGray = "#" + ColorUtility.ToHtmlStringRGBA(medGray);
            data.darkGray = "#" + ColorUtility.ToHtmlStringRGBA(darkGray);
            data.gold = "#" + ColorUtility.ToHtmlStringRGBA(gold);
            data.red = "#" + ColorUtility.ToHtmlStringRGBA(red);
            data.blue = "#" + ColorUtility.ToHtmlStringRGBA(blue);
            data.green = "#" + ColorUtility.ToHtmlStringRGBA(green);
            data.unavailable = "#" + ColorUtility.ToHtmlStringRGBA(unavailable);
            data.disabled = "#" + ColorUtility.ToHtmlStringRGBA(disabled);
            data.armorUndamaged = "#" + ColorUtility.ToHtmlStringRGBA(armorUndamaged);
            data.armorDamaged = "#" + ColorUtility.ToHtmlStringRGBA(armorDamaged);
            data.structureUndamaged = "#" + ColorUtility.ToHtmlStringRGBA(structureUndamaged);
            data.structureDamaged = "#" + ColorUtility.ToHtmlStringRGBA(structureDamaged);
            data.structureDestroyed = "#" + ColorUtility.ToHtmlStringRGBA(structureDestroyed);
            data.backFill = "#" + ColorUtility.ToHtmlStringRGBA(backFill);
            data.clear = "#" + ColorUtility.ToHtmlStringRGBA(clear);
            data.qualityA = "#" + ColorUtility.ToHtmlStringRGBA(qualityA);
            data.qualityB = "#" + ColorUtility.ToHtmlStringRGBA(qualityB);
            data.qualityC = "#" + ColorUtility.ToHtmlStringRGBA(qualityC);
            data.qualityD = "#" + ColorUtility.ToHtmlStringRGBA(qualityD);
            data.darkGrayHalf = "#" + ColorUtility.ToHtmlStringRGBA(darkGrayHalf);
            data.darkGrayQuarter = "#" + ColorUtility.ToHtmlStringRGBA(darkGrayQuarter);
            data.darkGrayEighth = "#" + ColorUtility.ToHtmlStringRGBA(darkGrayEighth);
            data.whiteHalf = "#" + ColorUtility.ToHtmlStringRGBA(whiteHalf);
            data.whiteQuarter = "#" + ColorUtility.ToHtmlStringRGBA(whiteQuarter);
            data.whiteEighth = "#" + ColorUtility.ToHtmlStringRGBA(whiteEighth);
            data.goldHalf = "#" + ColorUtility.ToHtmlStringRGBA(goldHalf);
            data.redHalf = "#" + ColorUtility.ToHtmlStringRGBA(redHalf);
            data.blueHalf = "#" + ColorUtility.ToHtmlStringRGBA(blueHalf);
            data.greenHalf = "#" + ColorUtility.ToHtmlStringRGBA(greenHalf);
            data.orange = "#" + ColorUtility.ToHtmlStringRGBA(orange);
            data.orangeHalf = "#" + ColorUtility.ToHtmlStringRGBA(orangeHalf);
            data.simBackFill = "#" + ColorUtility.ToHtmlStringRGBA(simBackFill);
            data.ballisticColor = "#" + ColorUtility.ToHtmlStringRGBA(ballisticColor);
            data.energyColor = "#" + ColorUtility.ToHtmlStringRGBA(energyColor);
            data.missileColor = "#" + ColorUtility.ToHtmlStringRGBA(missileColor);
            data.smallColor = "#" + ColorUtility.ToHtmlStringRGBA(smallColor);
            data.equipmentColor = "#" + ColorUtility.ToHtmlStringRGBA(equipmentColor);
            data.heatSinkColor = "#" + ColorUtility.ToHtmlStringRGBA(heatSinkColor);
            data.upgradeColor = "#" + ColorUtility.ToHtmlStringRGBA(upgradeColor);
            data.wolfGray = "#" + ColorUtility.ToHtmlStringRGBA(wolfGray);
            data.popupBackFillDark = "#" + ColorUtility.ToHtmlStringRGBA(popupBackFillDark);
            data.popupBackFillLight = "#" + ColorUtility.ToHtmlStringRGBA(popupBackFillLight);
            data.simPilotRonin = "#" + ColorUtility.ToHtmlStringRGBA(simPilotRonin);
            data.simPilotCommander = "#" + ColorUtility.ToHtmlStringRGBA(simPilotCommander);
            data.simPilotBacker = "#" + ColorUtility.ToHtmlStringRGBA(simPilotBacker);
            data.simPilotStandard = "#" + ColorUtility.ToHtmlStringRGBA(simPilotStandard);
            // Mirrors the Load mapping: the stockMechColor field goes to data.stockMech.
            data.stockMech = "#" + ColorUtility.ToHtmlStringRGBA(stockMechColor);
            data.turnTransitionBackfill = "#" + ColorUtility.ToHtmlStringRGBA(turnTransitionBackfill);
        }

        public void UpdateAllRefsInScene(){
		}


		/// <summary>
		/// Returns a new dictionary on each call. Color is a struct, so changing the map's entries
		/// leaves the fields untouched. Dictionary.Add throws on a repeated key, so if two UIColor
		/// names ever shared one underlying value, this call would throw.
		/// </summary>
		public Dictionary<UIColor, Color> GetRefsAsDictionary(){
			Dictionary<UIColor,Color> refsDict = new Dictionary<UIColor, Color>();
			// Enum.GetValues returns an array typed as UIColor[] at runtime, so the as-cast yields
			// that array rather than null. The iteration follows the enum's value order.
			var allValues = Enum.GetValues(typeof(UIColor)) as UIColor[];
			foreach(UIColor uiColor in allValues){
				// Each entry goes through GetUIColor, so enum values with no case are stored as
				// Color.clear rather than left out.
				refsDict.Add(uiColor,GetUIColor(uiColor));
			}
			return refsDict;
		}

	}

}
