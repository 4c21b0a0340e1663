/*
 * Defines a chassis-upgrade component that names a statistic and carries a multiplicative
 * (relative) and an additive (absolute) modifier for it. Instances round-trip through
 * JSONSerializationUtility, and a template can be generated from neutral default values.
 * ApplyModifiers first combines a set of upgrades per stat name. It then issues one multiply and
 * one add per stat to a StatCollection, choosing int or float operations from the statistic's
 * stored type.
 */
using ZENVORIA.Collections;
using ZENVORIA.Util;
using System.Collections.Generic;
using UnityEngine;

namespace BattleTech
{
    public class UpgradeDef : MechComponentDef, IJsonTemplated
    {
        public string StatName { get; private set; }
        public float RelativeModifier { get; private set; }
        public float AbsoluteModifier { get; private set; }

        public UpgradeDef()
        {
        }

        public UpgradeDef(DescriptionDef description, string BonusValueA, string BonusValueB, int inventorySize, float tonnage, ChassisLocations allowedLocations, ChassisLocations disallowedLocations, ChassisLocations mountedLocation, MechComponentType componentSubType, float RelativeModifier, float AbsoluteModifier, EffectData[] effectData, TagSet componentTags, ComponentDamageLevel damageLevel = ComponentDamageLevel.Functional) : base(ComponentType.Upgrade, MechComponentType.ChassisUpgrade, effectData, componentTags, description, BonusValueA, BonusValueB, string.Empty, inventorySize, tonnage, allowedLocations, disallowedLocations, false)
        {
            // This is assigned after the base constructor runs, so the property ends up holding
            // the caller's componentSubType.
            this.ComponentSubType = componentSubType;
            this.RelativeModifier = RelativeModifier;
            this.AbsoluteModifier = AbsoluteModifier;
        }

        public string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<UpgradeDef>(this);
        }

        public void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<UpgradeDef>(this, json);
            // JSON without status effects leaves the array null, so it is replaced with an empty
            // one that later code can iterate.
            if (this.statusEffects == null)
            {
                this.statusEffects = new EffectData[0];
            }
        }

        public string GenerateJSONTemplate()
        {
            // The template uses neutral values: every location allowed, zero tonnage, and both
            // modifiers zero.
            return JSONSerializationUtility.ToJSON<UpgradeDef>(new UpgradeDef(new DescriptionDef(), string.Empty, string.Empty, 1, 0f, ChassisLocations.All, ChassisLocations.None, ChassisLocations.None, MechComponentType.Functionality, 0f, 0f, new EffectData[0], new TagSet(), ComponentDamageLevel.Functional));
        }

        public static void ApplyModifiers(string upgradeSourceUid, int stackItemUID, StatCollection collection, IEnumerable<UpgradeDef> upgrades)
        {
            Debug.LogError("UpgradeDef ApplyModifiers. Is this still used with EffectData?");

            // Per stat name, dictionary holds the running product of relative modifiers and
            // dictionary2 holds the running sum of absolute ones.
            Dictionary<string, float> dictionary = new Dictionary<string, float>();
            Dictionary<string, float> dictionary2 = new Dictionary<string, float>();

            foreach (UpgradeDef upgradeDef in upgrades)
            {
                // Relative
                float currentValue;
                if (!dictionary.TryGetValue(upgradeDef.StatName, out currentValue))
                {
                    // The product starts at 1. For example, two upgrades on the same stat with
                    // relative 1.1 and 1.2 combine to 1.32.
                    currentValue = 1f;
                }
                currentValue *= upgradeDef.RelativeModifier;
                dictionary[upgradeDef.StatName] = currentValue;
                // Absolute
                float currentValue2;
                if (!dictionary2.TryGetValue(upgradeDef.StatName, out currentValue2))
                {
                    // The sum starts at 0, so absolute modifiers of 2 and 3 combine to 5.
                    currentValue2 = 0f;
                }
                currentValue2 += upgradeDef.AbsoluteModifier;
                dictionary2[upgradeDef.StatName] = currentValue2;
            }

            // Every multiplication is issued before any addition. A missing stat logs an error and
            // a non-numeric stat logs a warning; in both cases the stat is skipped.
            foreach (string text in dictionary.Keys)
            {
                Statistic statistic = collection.GetStatistic(text);
                if (statistic == null)
                {
                    Debug.LogError("Collection did not contain statistic named " + text);
                }
                else if (statistic.CheckType(Variant.intType))
                {
                    // An int stat is multiplied by a float factor through Int_Multiply_Float, so
                    // the combined factor is passed unrounded.
                    collection.ModifyStat<float>(upgradeSourceUid, stackItemUID, text, StatCollection.StatOperation.Int_Multiply_Float, dictionary[text], -1, true);
                }
                else if (statistic.CheckType(Variant.floatType))
                {
                    collection.ModifyStat<float>(upgradeSourceUid, stackItemUID, text, StatCollection.StatOperation.Float_Multiply, dictionary[text], -1, true);
                }
                else
                {
                    Debug.LogWarning("Upgrades cannot be applied to non-numerical statistics: " + text);
                }
            }

            // Both dictionaries get an entry for every upgrade, so they share keys. Each stat
            // therefore also receives an add, even when the total is 0.
            foreach (string text in dictionary2.Keys)
            {
                Statistic statistic = collection.GetStatistic(text);
                if (statistic == null)
                {
                    Debug.LogError("Collection did not contain statistic named " + text);
                }
                else if (statistic.CheckType(Variant.intType))
                {
                    // The float sum is cast to int, which truncates toward zero: 2.5 plus 0.4
                    // gives 2.9, which is applied as 2.
                    collection.ModifyStat<int>(upgradeSourceUid, stackItemUID, text, StatCollection.StatOperation.Int_Add, (int)dictionary2[text], -1, true);
                }
                else if (statistic.CheckType(Variant.floatType))
                {
                    collection.ModifyStat<float>(upgradeSourceUid, stackItemUID, text, StatCollection.StatOperation.Float_Add, dictionary2[text], -1, true);
                }
                else
                {
                    Debug.LogWarning("Upgrades cannot be applied to non-numerical statistics: " + text);
                }
            }
        }
    }
}
