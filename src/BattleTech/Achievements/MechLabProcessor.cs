/*
 * Turns each completed mech lab work order into achievement updates. SubscribeToMessages hooks
 * OnMessageRecieved to the order-complete message; the handler drops messages of any other type
 * and passes the order and resulting mech to ProcessMechLabOrderComplete. That method first scans
 * the order's sub-entries for repair and component-install work. It then scans the mech's
 * inventory for weapon categories and PPC count, and finally compares every location's armor with
 * the chassis maximum. Refit and weapon awards depend on the sub-entry scan, while the armor check
 * runs for any order whose mech is present.
 */
using BattleTech.UI;
using ZENVORIA.Logging;
using System.Collections.Generic;

namespace BattleTech.Achievements
{
    public class MechLabProcessor : AchievementProcessor
    {
        public MechLabProcessor(MessageCenter messageCenter, Dictionary<AchievementID, Achievement> achievements) : base(messageCenter, achievements)
        {
        }

        public override void SubscribeToMessages(bool subscribe)
        {
            messageCenter.Subscribe(MessageCenterMessageType.OnSimGameMLOrderComplete, OnMessageRecieved, subscribe);
        }

        protected override void OnMessageRecieved(MessageCenterMessage message)
        {
            var mechLabOrderComplete = message as SimGameMLOrderCompleteMessage;
            if (mechLabOrderComplete != null)
            {
                ProcessMechLabOrderComplete(mechLabOrderComplete.workOrder, mechLabOrderComplete.mechDef);
            }
        }

        /// <summary>
        /// Does nothing when mechDef is null; workOrder is read without a check, so its SubEntries
        /// must be present whenever a mech is.
        /// </summary>
        private void ProcessMechLabOrderComplete(WorkOrderEntry_MechLab workOrder, MechDef mechDef)
        {
            if (mechDef != null)
            {
                bool mechRepairAchievement = false;
                bool mechRefitOrder = false;

                // Only whether each type appears matters, not how many times: an order with five
                // component installs sets mechRefitOrder once, and sub-entry types other than
                // install and repair are ignored.
                for (int i = 0; i < workOrder.SubEntries.Count; i++)
                {
                    switch (workOrder.SubEntries[i].Type)
                    {
                        case WorkOrderType.MechLabComponentInstall:
                            mechRefitOrder = true;
                            break;
                        case WorkOrderType.MechLabMechRepair:
                            mechRepairAchievement = true;
                            break;
                    }
                }
                if (mechRepairAchievement)
                {
                    UpdateAchievement(achievements[AchievementID.MECHLAB_REPAIR_ORDER_25]);
                }

                if (mechRefitOrder)
                {
                    UpdateAchievement(achievements[AchievementID.MECHLAB_REFIT_25]);
                    // A single refit order passes both refit entries to UpdateAchievement, so each
                    // of them sees every refit.
                    UpdateAchievement(achievements[AchievementID.MECHLAB_REFIT_50]);
                }

                // Secret "weapons" achievements

                bool MLballistics = false;
                bool MLenergy = false;
                bool MLmissiles = false;
                bool MLsmalls = false;
                int PPCCount = 0;

                // Each weapon marks its category; categories outside the four cases fall through
                // the switch unmarked, and non-weapon components are skipped entirely.
                for (int i = 0; i < mechDef.Inventory.Length; i++)
                {
                    if (mechDef.Inventory[i].ComponentDefType == ComponentType.Weapon)
                    {
                        WeaponDef weaponInfo = mechDef.Inventory[i].Def as WeaponDef;

                        switch (weaponInfo.Category)
                        {
                            case WeaponCategory.Ballistic:
                                MLballistics = true;
                                break;

                            case WeaponCategory.Energy:

                                // PPC mounts are counted one by one: three PPCs give PPCCount 3,
                                // while MLenergy is simply set each time.
                                if (weaponInfo.Type == WeaponType.PPC)
                                {
                                    PPCCount = PPCCount + 1;
                                }

                                MLenergy = true;
                                break;

                            case WeaponCategory.AntiPersonnel:
                                MLsmalls = true;
                                break;

                            case WeaponCategory.Missile:
                                MLmissiles = true;
                                break;

                        }
                    }
                }

                //Totally Awesome
                if (mechRefitOrder)
                {
                    // Needs three or more PPCs on a refitted mech whose Name is anything except
                    // the exact string "Awesome"; string != is ordinal and case-sensitive, so only
                    // that exact spelling blocks it, as do two or fewer PPCs.
                    if (PPCCount >= 3 && mechDef.Name != "Awesome")
                    {
                        UpdateAchievement(achievements[AchievementID.MECHLAB_TOTALLY_AWESOME]);
                    }
                }


                //Weapons
                if (mechRefitOrder)
                {
                    // Each of these four checks requires exactly one category flag set, so a mech
                    // mixing categories, say ballistic plus missile, earns none of them, and a
                    // mech with no weapons also earns none. How many weapons sit in the one
                    // category does not matter.
                    if (MLballistics && !MLenergy && !MLsmalls && !MLmissiles)
                    {
                        UpdateAchievement(achievements[AchievementID.MECHLAB_BALLISTIC_WEAPONS]);
                    }

                    if (!MLballistics && MLenergy && !MLsmalls && !MLmissiles)
                    {
                        UpdateAchievement(achievements[AchievementID.MECHLAB_ENERGY_WEAPONS]);
                    }

                    if (!MLballistics && !MLenergy && MLsmalls && !MLmissiles)
                    {
                        UpdateAchievement(achievements[AchievementID.MECHLAB_SMALL_WEAPONS]);
                    }

                    if (!MLballistics && !MLenergy && !MLsmalls && MLmissiles)
                    {
                        UpdateAchievement(achievements[AchievementID.MECHLAB_MISSILE_WEAPONS]);
                    }

                }

                //Tank Up
                bool MLFullArmor = false;

                // Full armor means each of the eight locations has front armor equal to its
                // chassis maximum and the three torso locations also have rear armor equal to
                // theirs; the first mismatch leaves MLFullArmor false. Equality is exact, so armor
                // above the maximum fails too.
                if (mechDef.Head.CurrentArmor == mechDef.Chassis.Head.MaxArmor)
                {
                    if (mechDef.LeftArm.CurrentArmor == mechDef.Chassis.LeftArm.MaxArmor)
                    {
                        if (mechDef.LeftTorso.CurrentArmor == mechDef.Chassis.LeftTorso.MaxArmor)
                        {
                            if (mechDef.CenterTorso.CurrentArmor == mechDef.Chassis.CenterTorso.MaxArmor)
                            {
                                if (mechDef.RightTorso.CurrentArmor == mechDef.Chassis.RightTorso.MaxArmor)
                                {
                                    if (mechDef.RightArm.CurrentArmor == mechDef.Chassis.RightArm.MaxArmor)
                                    {
                                        if (mechDef.LeftLeg.CurrentArmor == mechDef.Chassis.LeftLeg.MaxArmor)
                                        {
                                            if (mechDef.RightLeg.CurrentArmor == mechDef.Chassis.RightLeg.MaxArmor)
                                            {
                                                if (mechDef.LeftTorso.CurrentRearArmor == mechDef.Chassis.LeftTorso.MaxRearArmor)
                                                {
                                                    if (mechDef.CenterTorso.CurrentRearArmor == mechDef.Chassis.CenterTorso.MaxRearArmor)
                                                    {
                                                        if (mechDef.RightTorso.CurrentRearArmor == mechDef.Chassis.RightTorso.MaxRearArmor)
                                                        {
                                                            MLFullArmor = true;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }


                // Unlike the refit and weapon awards, this one is not gated by mechRefitOrder, so
                // a repair-only order on a fully armored mech also qualifies.
                if (MLFullArmor)
                {
                   UpdateAchievement(achievements[AchievementID.MECHLAB_TANK_UP]);
                }
            }
        }
    }
}
