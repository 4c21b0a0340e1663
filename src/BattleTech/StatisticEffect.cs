/*
 * Applies an effect's statistic change for as long as the effect lasts. OnEffectBegin picks
 * statistic collections from the effect data: the target's own, its pilot's, or those of its
 * matching weapons or ammunition boxes. It adds one modification to each through ApplyModification
 * and records each collection with the id it returned. OnEffectEnd removes exactly those ids and
 * forgets them. Because the collections are fixed at begin, items the target gains later are not
 * changed, and removal touches only what was changed.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using BattleTech.Serialization;

namespace BattleTech
{
    /// <summary>
    /// Changes a statistic while it lasts: on begin the modification is added to the target's
    /// statistics (or to those of its matching weapons or ammunition boxes), and on end it is
    /// taken off again, so the statistic returns to what it would be without it.
    /// </summary>
    [SerializableContract("StatisticEffect")]
    public class StatisticEffect : Effect
    {
        /// <summary>
        /// Pairs each changed collection with the modification id it returned. Ids are counted per
        /// statistic, so an id means nothing without its collection.
        /// </summary>
        private readonly List<KeyValuePair<StatCollection, int>> appliedModifications = new List<KeyValuePair<StatCollection, int>>();

        public StatisticEffect()
        {
        }

        public StatisticEffect(CombatGameState combat, string effectID, int stackItemUID, ICombatant creator, ICombatant target, EffectData effectData, WeaponHitInfo hitInfo, int attackIndex)
            : base(combat, effectID, stackItemUID, creator, target, creator.GUID, target.GUID, effectData, hitInfo, attackIndex)
        {
        }

        public StatisticEffect(CombatGameState combat, string effectID, int stackItemUID, Team creator, ICombatant target, EffectData effectData, WeaponHitInfo hitInfo, int attackIndex)
            : base(combat, effectID, stackItemUID, creator, target, creator.GUID, target.GUID, effectData, hitInfo, attackIndex)
        {
        }

        public override void OnEffectBegin(bool skipLogging = false)
        {
            // The base begin runs before any statistic is changed.
            base.OnEffectBegin(skipLogging);
            StatisticEffectData data = this.effectData.statisticData;
            // With no statistic data or no name, nothing is recorded, so the end handler has
            // nothing to remove.
            if (data == null || string.IsNullOrEmpty(data.statName))
            {
                return;
            }
            foreach (StatCollection collection in this.GetTargetCollections(data))
            {
                // Each call adds a new modification with its own id. creatorID is recorded as the
                // source, and the stack item lets RevertStackItem undo the change too.
                int modIndex = ApplyModification(collection, this.creatorID, this.stackItemUID, data);
                // -1 means the statistic's type was not handled, so that collection is not
                // recorded.
                if (modIndex >= 0)
                {
                    this.appliedModifications.Add(new KeyValuePair<StatCollection, int>(collection, modIndex));
                }
            }
        }

        public override void OnEffectEnd(bool expired, bool skipLogging = false)
        {
            base.OnEffectEnd(expired, skipLogging);
            StatisticEffectData data = this.effectData.statisticData;
            for (int i = 0; i < this.appliedModifications.Count; i++)
            {
                // Each id is removed from the same collection that issued it. Clearing the list
                // afterwards makes a second end call do nothing.
                this.appliedModifications[i].Key.RemoveModification(data.statName, this.appliedModifications[i].Value);
            }
            this.appliedModifications.Clear();
        }

        private IEnumerable<StatCollection> GetTargetCollections(StatisticEffectData data)
        {
            // The weapon, ammunition box and pilot choices need an AbstractActor; for other
            // targets they yield no collections.
            ICombatant combatant = this.target as ICombatant;
            AbstractActor actor = this.target as AbstractActor;
            // Each branch yields only collections that already hold the named statistic, so
            // ApplyModification finds it there. The method is an iterator, read once by the begin
            // loop.
            switch (data.targetCollection)
            {
                case StatisticEffectData.TargetCollection.Weapon:
                    if (actor != null)
                    {
                        for (int i = 0; i < actor.Weapons.Count; i++)
                        {
                            Weapon weapon = actor.Weapons[i];
                            if (MatchesWeapon(weapon, data) && weapon.StatCollection.ContainsStatistic(data.statName))
                            {
                                yield return weapon.StatCollection;
                            }
                        }
                    }
                    break;
                case StatisticEffectData.TargetCollection.AmmoBox:
                    if (actor != null)
                    {
                        for (int i = 0; i < actor.ammoBoxes.Count; i++)
                        {
                            AmmunitionBox box = actor.ammoBoxes[i];
                            // AmmoCategory.NotSet matches every box.
                            if ((data.targetAmmoCategory == AmmoCategory.NotSet || box.ammoCategory == data.targetAmmoCategory) && box.StatCollection.ContainsStatistic(data.statName))
                            {
                                yield return box.StatCollection;
                            }
                        }
                    }
                    break;
                case StatisticEffectData.TargetCollection.Pilot:
                    if (actor != null && actor.GetPilot() != null && actor.GetPilot().StatCollection.ContainsStatistic(data.statName))
                    {
                        yield return actor.GetPilot().StatCollection;
                    }
                    break;
                default:
                    // Falls back to a team target when the target has no such statistic of its
                    // own.
                    if (combatant != null && combatant.StatCollection != null && combatant.StatCollection.ContainsStatistic(data.statName))
                    {
                        yield return combatant.StatCollection;
                    }
                    else if (this.target is Team team && team.StatCollection != null && team.StatCollection.ContainsStatistic(data.statName))
                    {
                        yield return team.StatCollection;
                    }
                    break;
            }
        }

        /// <summary>
        /// Every filter left unset passes, and every filter that is set must match. For example,
        /// with the sub-type NotSet and only a category given, any weapon of that category matches
        /// whatever its type.
        /// </summary>
        private static bool MatchesWeapon(Weapon weapon, StatisticEffectData data)
        {
            if (data.targetWeaponSubType != WeaponSubType.NotSet && weapon.WeaponSubType != data.targetWeaponSubType)
            {
                return false;
            }
            if (!IsUnset(data.targetWeaponType) && weapon.Type != data.targetWeaponType)
            {
                return false;
            }
            if (!IsUnset(data.targetWeaponCategory) && weapon.Category != data.targetWeaponCategory)
            {
                return false;
            }
            if (data.targetAmmoCategory != AmmoCategory.NotSet && weapon.AmmoCategory != data.targetAmmoCategory)
            {
                return false;
            }
            return true;
        }

        private static bool IsUnset<TEnum>(TEnum value) where TEnum : struct, Enum
        {
            // Any enum member numbered 0 counts as unset. targetWeaponCategory and
            // targetWeaponType have no initialiser, so they start at 0 and match every weapon.
            return Convert.ToInt32(value) == 0;
        }

        /// <summary>
        /// Adds the modification with the value read as the statistic's own type; returns its
        /// index, or -1 when the value can't be read.
        /// </summary>
        public static int ApplyModification(StatCollection collection, string sourceID, int stackItemUID, StatisticEffectData data)
        {
            Statistic statistic = collection.GetStatistic(data.statName);
            // An existing statistic's type wins over modType; modType, and then float, are used
            // only when the statistic is missing.
            Type valueType = statistic != null ? statistic.ValueType : Type.GetType(data.modType) ?? typeof(float);
            string text = data.modValue ?? "0";
            if (valueType == typeof(int))
            {
                // Integer statistics parse the text as a float, so "1.5" is accepted. The two
                // multiply operations keep the fraction; the others round with Math.Round, which
                // sends halves to the even number: "2.5" gives 2 and "3.5" gives 4.
                float value = float.Parse(text, CultureInfo.InvariantCulture);
                if (data.operation == StatCollection.StatOperation.Int_Multiply_Float || data.operation == StatCollection.StatOperation.Float_Multiply)
                {
                    return collection.ModifyStat<float>(sourceID, stackItemUID, data.statName, data.operation, value);
                }
                return collection.ModifyStat<int>(sourceID, stackItemUID, data.statName, data.operation, (int)Math.Round(value));
            }
            if (valueType == typeof(float))
            {
                return collection.ModifyStat<float>(sourceID, stackItemUID, data.statName, data.operation, float.Parse(text, CultureInfo.InvariantCulture));
            }
            if (valueType == typeof(bool))
            {
                // bool.Parse accepts "true" or "false" in any letter case.
                return collection.ModifyStat<bool>(sourceID, stackItemUID, data.statName, data.operation, bool.Parse(text));
            }
            if (valueType == typeof(string))
            {
                return collection.ModifyStat<string>(sourceID, stackItemUID, data.statName, data.operation, text);
            }
            // -1 for any statistic type other than int, float, bool or string.
            return -1;
        }
    }
}
