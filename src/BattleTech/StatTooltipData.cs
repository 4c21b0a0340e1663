/*
 * Builds the labelled figures and description for one mech stat tooltip. The constructor fixes the
 * stat type, then takes the given description or looks one up by a per-type id, then fills
 * dataList from the MechDef's chassis and inventory and sets rating from MechStatisticsRules. When
 * the description is not yet loaded, SetDescription queues a load and leaves descriptionSet false,
 * and the WaitForDescriptionLoad coroutine can pick it up later. Several fill methods share
 * GetEffectMod to read modifier values from status effects.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace BattleTech {
    /// <summary>
    /// A generic data structure for use with tooltips
    /// </summary>
    public class StatTooltipData {

        /// <summary>
        /// the type of tooltip data
        /// </summary>
        public StatType dataType;

        /// <summary>
        /// a dictionary of string->string for any kind of data - preset for text
        /// </summary>
        public Dictionary<string, string> dataList = new Dictionary<string, string>();

        /// <summary>
        /// the description for the stat
        /// </summary>
        public BaseDescriptionDef description;

        /// <summary>
        /// the stat rating
        /// </summary>
        public string rating;

        /// <summary>
        /// has the description been set?
        /// </summary>
        public bool descriptionSet = false;

        /// <summary>
        /// the id for the current description def
        /// </summary>
        private string descriptionDefId;

        /// <summary>
        /// Ids of BaseDescriptionDefs in the DataManager, one for each supported stat type;
        /// SetDescription maps the type to one of these.
        /// </summary>
        public const string TOOLTIP_SPEED_DEF = "TooltipMechPerformanceSpeed";
        public const string TOOLTIP_HEAT_DEF = "TooltipMechPerformanceHeat";
        public const string TOOLTIP_DURABILITY_DEF = "TooltipMechPerformanceDurability";
        public const string TOOLTIP_RANGE_DEF = "TooltipMechPerformanceRange";
        public const string TOOLTIP_MELEE_DEF = "TooltipMechPerformanceMelee";
        public const string TOOLTIP_FIREPOWER_DEF = "TooltipMechPerformanceFirepower";

        /// <summary>
        /// default constructor
        /// </summary>
        /// <param name="type"></param>
        /// <param name="def"></param>
        /// <param name="bdd"></param>
        public StatTooltipData(StatType type, MechDef def, BaseDescriptionDef bdd = null) {
            // dataType must be set first, because both SetDescription and SetData switch on it.
            this.dataType = type;

            // A passed description is used as is; descriptionDefId then stays null and
            // descriptionSet stays false.
            if (bdd != null) {
                this.description = bdd;
            } else {
                SetDescription();
            }
            
            // The figures come only from def, so they are filled whether or not the description
            // has loaded.
            SetData(def);
        }

        /// <summary>
        /// sets the description for the given tooltip
        /// </summary>
        private void SetDescription() {
            // Invalid and any unlisted type leave descriptionDefId null.
            switch (this.dataType) {
                case StatType.Invalid:
                    break;
                case StatType.Movement:
                    descriptionDefId = TOOLTIP_SPEED_DEF;
                    break;
                case StatType.HeatEffeciency:
                    descriptionDefId = TOOLTIP_HEAT_DEF;
                    break;
                case StatType.Durability:
                    descriptionDefId = TOOLTIP_DURABILITY_DEF;
                    break;
                case StatType.AvgRange:
                    descriptionDefId = TOOLTIP_RANGE_DEF;
                    break;
                case StatType.Melee:
                    descriptionDefId = TOOLTIP_MELEE_DEF;
                    break;
                case StatType.Firepower:
                    descriptionDefId = TOOLTIP_FIREPOWER_DEF;
                    break;
                default:
                    break;
            }
            
            // If the def is already cached, the description is assigned now and flagged as set.
            if (!string.IsNullOrEmpty(descriptionDefId) && UnityGameInstance.BattleTechGame.DataManager.BaseDescriptionDefs.Exists(descriptionDefId)) {
                description = UnityGameInstance.BattleTechGame.DataManager.BaseDescriptionDefs.Get(descriptionDefId);
                descriptionSet = true;
            } else {
                // Otherwise a load is requested and description stays unset;
                // WaitForDescriptionLoad can assign it once the def exists.
                UnityGameInstance.BattleTechGame.DataManager.RequestResource(BattleTechResourceType.BaseDescriptionDef, descriptionDefId, null);
                // This starts the queued request, but the def may arrive on a later frame, so no
                // lookup follows here.
                UnityGameInstance.BattleTechGame.DataManager.ProcessRequests();

                descriptionSet = false;
            }
        }

        /// <summary>
        /// sets the data for the given tooltip
        /// </summary>
        /// <param name="def"></param>
        private void SetData(MechDef def) {
            // Both values go to MechStatisticsRules by ref; only max is used afterwards, as the
            // rating.
            float max = 0f;
            float tableMax = 10f;

            switch (this.dataType) {
                case StatType.Invalid:
                    // For Invalid, dataList becomes null, so callers reading it for that type must
                    // check for null.
                    dataList = null;
                    break;
                case StatType.Movement:
                    SetMovementData(def);
                    // Each case fills dataList with Dictionary.Add, which throws on a repeated
                    // key; this is safe only because the constructor runs SetData once on a fresh
                    // dictionary.
                    MechStatisticsRules.CalculateMovementStat(def, ref max, ref tableMax);
                    break;
                case StatType.HeatEffeciency:
                    SetHeatData(def);
                    MechStatisticsRules.CalculateHeatEfficiencyStat(def, ref max, ref tableMax);
                    break;

                case StatType.Durability:
                    SetDurabilityData(def);
                    MechStatisticsRules.CalculateDurabilityStat(def, ref max, ref tableMax);
                    break;
                case StatType.AvgRange:
                    SetRangeData(def);
                    MechStatisticsRules.CalculateRangeStat(def, ref max, ref tableMax);
                    break;
                case StatType.Melee:
                    SetMeleeData(def);
                    MechStatisticsRules.CalculateMeleeStat(def, ref max, ref tableMax);
                    break;
                case StatType.Firepower:
                    SetFirepowerData(def);
                    MechStatisticsRules.CalculateFirepowerStat(def, ref max, ref tableMax);
                    break;
                default:
                    break;
            }

            // A negative result is shown as zero, e.g. -2.5 gives "0"; ToString uses the current
            // culture's format.
            max = max > 0f ? max : 0f;
            rating = max.ToString();
        }

        /// <summary>
        /// Coroutine that yields one frame at a time for as long as the def for descriptionDefId is
        /// absent, then assigns it and sets the flag.
        /// </summary>
        public IEnumerator WaitForDescriptionLoad() {
            while (!UnityGameInstance.BattleTechGame.DataManager.BaseDescriptionDefs.Exists(descriptionDefId)) {
                yield return null;
            }

            description = UnityGameInstance.BattleTechGame.DataManager.BaseDescriptionDefs.Get(descriptionDefId);
            descriptionSet = true;
        }

        private void SetMovementData(MechDef def) {
            // The constants are rebuilt from the saved game settings on each call.
            CombatGameConstants combatSettings = CombatGameConstants.CreateFromSaved(UnityGameInstance.BattleTechGame);
            float maxWalk = def.Chassis.MovementCapDef.MaxWalkDistance;
            float maxSprint = def.Chassis.MovementCapDef.MaxSprintDistance;
            int jjCount = 0;
            for (int i = 0; i < def.Inventory.Length; i++) {
                // Intact upgrades are skipped; a jump jet adds to the count only when it is not
                // destroyed.
                if (def.Inventory[i].ComponentDefType == ComponentType.Upgrade && def.Inventory[i].DamageLevel != ComponentDamageLevel.Destroyed)
                {
                    continue;
                }
                else if (def.Inventory[i].ComponentDefType == ComponentType.JumpJet && def.Inventory[i].DamageLevel != ComponentDamageLevel.Destroyed)
                {
                    jjCount += 1;
                } 
            }

            float maxJump = 0f;
            if (jjCount > 0)
            {
                // MoveTable is indexed by jump jet count and capped at its last entry; e.g. with a
                // table of length 5, 3 jets read index 3 and 7 jets read index 4. Index 0 is never
                // read, because zero jets keep maxJump at 0.
                if (jjCount >= combatSettings.MoveConstants.MoveTable.Length)
                {
                    maxJump = combatSettings.MoveConstants.MoveTable[combatSettings.MoveConstants.MoveTable.Length - 1];
                }
                else
                {
                    maxJump = combatSettings.MoveConstants.MoveTable[jjCount];
                }
            }

            // Distances are shown in metres, e.g. "120m".
            this.dataList.Add("Max Move", (string.Format("{0}m", maxWalk.ToString())));
            this.dataList.Add("Max Sprint", (string.Format("{0}m", maxSprint.ToString())));
            this.dataList.Add("Max Jump", (string.Format("{0}m", maxJump.ToString())));
        }

        private void SetHeatData(MechDef def) {
            CombatGameConstants combatSettings = CombatGameConstants.CreateFromSaved(UnityGameInstance.BattleTechGame);
            // The starting capacity is the chassis value plus the internal sinks' share, e.g. 0 +
            // 10 × 3 = 30; each heat sink def then adds its own DissipationCapacity.
            float heatsinks = def.Chassis.Heatsinks + (combatSettings.Heat.InternalHeatSinkCount * combatSettings.Heat.DefaultHeatSinkDissipationCapacity);
            float alphaStrike = 0f;
            float avgJump = 0f;
            // Shutdown heat starts at 100, and MaxHeat effects on heat sinks raise it.
            float maxHeat = 100f; //base max heat
            List<float> effectCalcList = new List<float>();

            int jjCount = 0;
            for (int i = 0, n = def.Inventory.Length; i < n; i++) {
                if (def.Inventory[i].ComponentDefType == ComponentType.HeatSink) {
                    HeatSinkDef hsDef = def.Inventory[i].Def as HeatSinkDef;

                    if (hsDef != null) {
                        heatsinks += hsDef.DissipationCapacity;
                        for (int k = 0; k < hsDef.statusEffects.Length; k++) {
                            // Only positive Float_Multiply modifiers on weapon HeatGenerated are
                            // kept, so they can scale the alpha strike after the loop.
                            float modVal = GetEffectMod(hsDef.statusEffects[k], "HeatGenerated", StatisticEffectData.TargetCollection.Weapon, StatCollection.StatOperation.Float_Multiply); //heatsink quirk check - ghost heat reduction
                            if (modVal > 0f) {
                                effectCalcList.Add(modVal);
                            }

                            // GetEffectMod returns 0 for any effect that does not match, so adding
                            // it leaves maxHeat unchanged in that case.
                            maxHeat += GetEffectMod(hsDef.statusEffects[k], "MaxHeat", StatisticEffectData.TargetCollection.NotSet, StatCollection.StatOperation.Int_Add); //heatsink max heat check
                        }

                    }
                } else if (def.Inventory[i].ComponentDefType == ComponentType.JumpJet && def.Inventory[i].DamageLevel != ComponentDamageLevel.Destroyed) {
                    jjCount++;
                } else if (def.Inventory[i].ComponentDefType == ComponentType.Weapon && def.Inventory[i].DamageLevel != ComponentDamageLevel.Destroyed) {
                    WeaponDef wpnDef = def.Inventory[i].Def as WeaponDef;
                    if (wpnDef != null) {
                        alphaStrike += wpnDef.HeatGenerated;
                    }
                }

            }

            // Each kept factor scales the summed weapon heat; e.g. 30 heat with a 0.9 factor gives
            // 27.
            for (int j = 0; j < effectCalcList.Count; j++) {
                alphaStrike *= effectCalcList[j];
            }

            // Jump heat per jet times jet count, divided by 3; e.g. 4 jets with a per-unit heat of
            // 3 and a unit size of 1 give 12 / 3 = 4.
            avgJump = jjCount * (combatSettings.Heat.JumpHeatPerUnit * combatSettings.Heat.JumpHeatUnitSize) / 3;

            this.dataList.Add("Heat Sinking", string.Format("{0} Heat", heatsinks.ToString()));
            this.dataList.Add("Alpha Strike", string.Format("{0} Heat", alphaStrike.ToString()));
            this.dataList.Add("Avg. Jump Heat", string.Format("{0} Heat", avgJump.ToString()));
            this.dataList.Add("Shutdown", string.Format("{0} Heat", maxHeat.ToString()));
        }

        private void SetDurabilityData(MechDef def) {
            float currentStructure = def.MechDefCurrentStructure;
            float currentArmor = def.MechDefCurrentArmor;

            float baseStabilityMult = 1f;

            float dfaSelfDamage = def.Chassis.DFASelfDamage;

            List<float> effectCalcList = new List<float>();

            for (int i = 0; i < def.Inventory.Length; i++) {
                // Only upgrades that are not destroyed contribute modifiers here.
                if (def.Inventory[i].ComponentDefType == ComponentType.Upgrade && def.Inventory[i].DamageLevel != ComponentDamageLevel.Destroyed) {
                    UpgradeDef upDef = def.Inventory[i].Def as UpgradeDef;
                    if (upDef == null) {
                        continue;
                    }

                    for (int j = 0; j < upDef.statusEffects.Length; j++) {
                        // Positive ReceivedInstabilityMultiplier values are collected, and the
                        // loop below multiplies them together.
                        float recInstMult = GetEffectMod(upDef.statusEffects[j], "ReceivedInstabilityMultiplier", StatisticEffectData.TargetCollection.NotSet, StatCollection.StatOperation.Float_Multiply);
                        // A matching Float_Subtract effect on the DFA subtype lowers the chassis
                        // DFA self damage by its value.
                        dfaSelfDamage -= GetEffectMod(upDef.statusEffects[j], "DFASelfDamage", StatisticEffectData.TargetCollection.NotSet, StatCollection.StatOperation.Float_Subtract, WeaponSubType.DFA);

                        if (recInstMult > 0f) {
                            effectCalcList.Add(recInstMult);
                        }
                    }
                }
            }

            // The first multiplier seeds the product, and with none it stays 1; e.g.
            // 0.9 and 0.8 give 0.72.
            for (int i = 0; i < effectCalcList.Count; i++) {
                if (i > 0) {
                    baseStabilityMult *= effectCalcList[i];
                } else {
                    baseStabilityMult = effectCalcList[i];
                }
            }

            // The product becomes the percent of stability damage avoided; e.g. 0.72 gives 72 and
            // then 28%, while no multipliers give 100 and then 0%.
            baseStabilityMult *= 100f;
            baseStabilityMult = 100f - baseStabilityMult;

            string stabilityStr = string.Format("{0}%", baseStabilityMult.ToString());
            this.dataList.Add("Structure", currentStructure.ToString());
            this.dataList.Add("Armor", currentArmor.ToString());
            this.dataList.Add("Stability Def", stabilityStr);
            this.dataList.Add("DFA Self Dmg", dfaSelfDamage.ToString());
        }

        private void SetRangeData(MechDef def) {
            float maxRange = 0f;
            float optRange = 0f;
            float optSum = 0f;
            int wpnCount = 0;

            for (int i = 0; i < def.Inventory.Length; i++) {
                // Only intact weapons with a WeaponDef count toward the maximum and the average.
                if (def.Inventory[i].ComponentDefType == ComponentType.Weapon && def.Inventory[i].DamageLevel != ComponentDamageLevel.Destroyed) {
                    WeaponDef wpnDef = def.Inventory[i].Def as WeaponDef;
                    if (wpnDef == null) {
                        continue;
                    }

                    wpnCount += 1;
                    if (wpnDef.MaxRange > maxRange) {
                        maxRange = wpnDef.MaxRange;
                    }

                    // The "Optimal Range" figure is the average MediumRange of those weapons.
                    optSum += wpnDef.MediumRange;
                }
            }

            // With no weapons, the average is 0 instead of a division by zero; e.g. medium ranges
            // of 270 and 450 give 360.
            optRange = (wpnCount > 0) ? optSum / wpnCount : 0f;

            this.dataList.Add("Max Range", string.Format("{0}m", maxRange.ToString()));
            this.dataList.Add("Optimal Range", string.Format("{0}m", optRange.ToString()));
        }

        private void SetMeleeData(MechDef def) {
            // The base damage shown is the chassis tonnage, and the quirk is whatever MeleeDamage
            // adds above it; e.g. 60 damage on 50 tons gives 10.
            float chassisBaseDmg = def.Chassis.Tonnage;
            float chassisQuirkAdd = def.Chassis.MeleeDamage - def.Chassis.Tonnage;
            float baseMeleeDmg = def.Chassis.MeleeDamage;
            float baseMeleeInst = def.Chassis.MeleeInstability;
            float baseDFADmg = def.Chassis.DFADamage;

            for (int i = 0; i < def.Inventory.Length; i++) {
                if (def.Inventory[i].ComponentDefType == ComponentType.Upgrade) {
                    UpgradeDef upDef = def.Inventory[i].Def as UpgradeDef;

                    if (upDef == null) {
                        continue;
                    }

                    for (int j = 0; j < upDef.statusEffects.Length; j++) {
                        // The weapon subtype must match exactly, so a DamagePerShot effect adds to
                        // melee damage or to DFA damage, never to both.
                        baseMeleeDmg += GetEffectMod(upDef.statusEffects[j], "DamagePerShot", StatisticEffectData.TargetCollection.Weapon, StatCollection.StatOperation.Float_Add, WeaponSubType.Melee);
                        baseMeleeInst += GetEffectMod(upDef.statusEffects[j], "Instability", StatisticEffectData.TargetCollection.Weapon, StatCollection.StatOperation.Float_Add, WeaponSubType.Melee);
                        baseDFADmg += GetEffectMod(upDef.statusEffects[j], "DamagePerShot", StatisticEffectData.TargetCollection.Weapon, StatCollection.StatOperation.Float_Add, WeaponSubType.DFA);
                    }
                }
            }

            this.dataList.Add("Base Dmg", chassisBaseDmg.ToString());
            this.dataList.Add("Chassis Quirk", chassisQuirkAdd.ToString());
            this.dataList.Add("Total Dmg", baseMeleeDmg.ToString());
            this.dataList.Add("Stability Dmg", baseMeleeInst.ToString());
            this.dataList.Add("DFA Dmg", baseDFADmg.ToString());
        }

        private void SetFirepowerData(MechDef def) {
            float maxDamage = 0f;
            float maxInstability = 0f;

            for (int i = 0; i < def.Inventory.Length; i++) {
                if (def.Inventory[i].ComponentDefType == ComponentType.Weapon && def.Inventory[i].DamageLevel != ComponentDamageLevel.Destroyed) {
                    WeaponDef wpnDef = def.Inventory[i].Def as WeaponDef;

                    if (wpnDef == null) {
                        continue;
                    }

                    // Damage and instability are summed over all intact weapons, as if every
                    // weapon fires at once.
                    maxDamage += wpnDef.Damage;
                    maxInstability += wpnDef.Instability;
                }
            }

            this.dataList.Add("Max Dmg", maxDamage.ToString());
            this.dataList.Add("Max Stability Dmg", maxInstability.ToString());
        }

        /// <summary>
        /// Returns a modifier only when the stat name, target collection, operation and weapon
        /// subtype all match exactly, and 0 otherwise. Because subTarget defaults to NotSet,
        /// effects aimed at a specific subtype are ignored unless one is passed.
        /// </summary>
        private float GetEffectMod(EffectData def, string statName, StatisticEffectData.TargetCollection target, StatCollection.StatOperation operation, WeaponSubType subTarget = WeaponSubType.NotSet) {
            StatisticEffectData sData = def.statisticData;
            if (sData.statName == statName && sData.targetCollection == target && sData.operation == operation && sData.targetWeaponSubType == subTarget) {
                // float.Parse reads modValue with the current culture and throws on text that is
                // not a number.
                return float.Parse(sData.modValue);
            }

            return 0f;
        }
    }
}
