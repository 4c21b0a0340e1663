/*
 * Converts finished skirmish contracts into achievement updates. OnMessageRecieved accepts only
 * skirmish-complete messages and hands the contract plus a multiplayer flag to
 * ProcessSkirmishComplete, which returns at once for contracts without a mission result. Local,
 * non-campaign wins are graded by the lances' summed battle values from LanceBattleValue, by lance
 * sizes and by chassis names; local losses get one update. Any other finished contract goes
 * through match, win and loss counters instead.
 */
using System.Collections.Generic;
using BattleTech.UI;
using ZENVORIA.Logging;

namespace BattleTech.Achievements
{
    public class SkirmishProcessor : AchievementProcessor
    {
        public SkirmishProcessor(MessageCenter messageCenter, Dictionary<AchievementID, Achievement> achievements) : base(messageCenter, achievements)
        {
        }

        public override void SubscribeToMessages(bool subscribe)
        {
            messageCenter.Subscribe(MessageCenterMessageType.OnSkirmishContractComplete, OnMessageRecieved, subscribe);
        }

        protected override void OnMessageRecieved(MessageCenterMessage message)
        {
            // Messages of any other type cast to null and are ignored.
            var achievementSkirmishCompleteMessage = message as AchievementSkirmishCompleteMessage;
            if (achievementSkirmishCompleteMessage !=null)
            {
                ProcessSkirmishComplete(achievementSkirmishCompleteMessage.SkirmishContract, achievementSkirmishCompleteMessage.IsMultiplayer);
            }
        }

        protected void ProcessSkirmishComplete(Contract skirmishContract, bool isMultiplayer)
        {
            // A result of None ends processing. Only contracts that are neither multiplayer nor
            // sim-game reach the local branch below; every other contract, including a sim-game
            // contract played without multiplayer, takes the multiplayer branch.
            if (skirmishContract.TheMissionResult != MissionResult.None)
            {
                // Single player or quickmatch
                if (!isMultiplayer && !skirmishContract.SimGameContract)
                {
                    if (skirmishContract.TheMissionResult == MissionResult.Victory)
                    {
                        // Sums are taken over every unit result on each side, destroyed or not, so
                        // each value reflects what was fielded.
                        int playerLBV = LanceBattleValue(skirmishContract.PlayerUnitResults);
                        int opponentLBV = LanceBattleValue(skirmishContract.OpponentUnitResults);

                        // Bracket awards need both lances in the same band: up to 15M, above 15M
                        // to 20M, above 20M to 25M, or above 25M. For example, player 14M against
                        // opponent 16M fails the first test on the opponent and the others on the
                        // player, so no bracket award is given, while 18M against 19M earns the
                        // battle win.
                        if (playerLBV <= 15000000 && opponentLBV <= 15000000)
                        {
                            UpdateAchievement(achievements[AchievementID.SKIRMISH_CLASH_WIN]);
                        }
                        else if (playerLBV >15000000 && playerLBV <= 20000000) 
                        {
                            if (opponentLBV > 15000000 && opponentLBV <= 20000000)
                            {
                                UpdateAchievement(achievements[AchievementID.SKIRMISH_BATTLE_WIN]);
                            }
                        }
                        else if (playerLBV > 20000000 && playerLBV <= 25000000)
                        {
                            if (opponentLBV > 20000000 && opponentLBV <= 25000000)
                            {
                                UpdateAchievement(achievements[AchievementID.SKIRMISH_WAR_WIN]);
                            }
                        }
                        else if (playerLBV > 25000000 && opponentLBV > 25000000)
                        {
                            UpdateAchievement(achievements[AchievementID.SKIRMISH_UNLIMITED_WIN]);
                        }

                        // Only unit count matters here, not battle value; three player units
                        // against four qualifies.
                        if (skirmishContract.PlayerUnitResults.Count < skirmishContract.OpponentUnitResults.Count)
                        {
                            UpdateAchievement(achievements[AchievementID.SKIRMISH_UNBALANCED]);
                        }

                        // A positive delta means the player won while fielding less battle value.
                        // The three bands do not overlap, so at most one is updated: player 12M
                        // against opponent 20M gives 8M and the 5M entry, while a delta below 5M,
                        // including any negative one, gives none.
                        int lbvDelta = opponentLBV - playerLBV;
                        if (lbvDelta >= 5000000 && lbvDelta < 10000000)
                        {
                            UpdateAchievement(achievements[AchievementID.SKIRMISH_5M_LESS]);
                        }

                        if (lbvDelta >= 10000000 && lbvDelta < 15000000)
                        {
                            UpdateAchievement(achievements[AchievementID.SKIRMISH_10M_LESS]);
                        }

                        if (lbvDelta >= 15000000)
                        {
                            UpdateAchievement(achievements[AchievementID.SKIRMISH_15M_LESS]);
                        }

                        // Every local win feeds all three win-count entries.
                        UpdateAchievement(achievements[AchievementID.SKIRMISH_WINS_10]);
                        UpdateAchievement(achievements[AchievementID.SKIRMISH_WINS_50]);
                        UpdateAchievement(achievements[AchievementID.SKIRMISH_WINS_100]);

                        // The three chassis checks below apply only to four-against-four matches
                        // and look at the player's side alone.
                        if (skirmishContract.PlayerUnitResults.Count == 4 && skirmishContract.OpponentUnitResults.Count == 4)
                        {
                            //locusts
                            bool locustsAchievement = false;
                            // Each loop sets its flag per matching unit and stops with false at
                            // the first unit that doesn't match, so the flag ends true only if all
                            // four match. Names are compared as exact strings against the chassis
                            // description name.
                            for (int i = 0; i < skirmishContract.PlayerUnitResults.Count; i++)
                            {
                                if (skirmishContract.PlayerUnitResults[i].mech.Chassis.Description.Name == "Locust")
                                {
                                    locustsAchievement = true;
                                }
                                else
                                {
                                    locustsAchievement = false;
                                    break;
                                }
                            }
                            if (locustsAchievement)
                            {
                                UpdateAchievement(achievements[AchievementID.SKIRMISH_LOCUSTS]);
                            }

                            //trashmen
                            bool trashmenAchievement = false;
                            // Unlike the Locust check, which accepts destroyed units, this one and
                            // the King Crab one also require every unit to have survived.
                            for (int i = 0; i < skirmishContract.PlayerUnitResults.Count; i++)
                            {
                                if (skirmishContract.PlayerUnitResults[i].mech.Chassis.Description.Name == "UrbanMech" && skirmishContract.PlayerUnitResults[i].mech.IsDestroyed == false)
                                {
                                    trashmenAchievement = true;
                                }
                                else
                                {
                                    trashmenAchievement = false;
                                    break;
                                }
                            }
                            if (trashmenAchievement)
                            {
                                UpdateAchievement(achievements[AchievementID.SECRET_TRASHMEN]);
                            }

                            //deadliest catch
                            bool deadliestCatchAchievement = false;
                            for (int i = 0; i < skirmishContract.PlayerUnitResults.Count; i++)
                            {
                                if (skirmishContract.PlayerUnitResults[i].mech.Chassis.Description.Name == "King Crab" && skirmishContract.PlayerUnitResults[i].mech.IsDestroyed == false)
                                {
                                    deadliestCatchAchievement = true;
                                }
                                else
                                {
                                    deadliestCatchAchievement = false;
                                    break;
                                }
                            }
                            if (deadliestCatchAchievement)
                            {
                                UpdateAchievement(achievements[AchievementID.SECRET_DEADLIEST_CATCH]);
                            }
                        }

                        //3 on 1
                        bool threeonone = false;

                        // Needs exactly three player Commandos and exactly one opponent Atlas; any
                        // other count on either side leaves the flag false. Destruction state is
                        // not checked on either side.
                        if (skirmishContract.PlayerUnitResults.Count == 3)
                        {
                            for (int i = 0; i < skirmishContract.PlayerUnitResults.Count; i++)
                            {
                                if (skirmishContract.PlayerUnitResults[i].mech.Chassis.Description.Name == "Commando")
                                {
                                    threeonone = true;
                                }
                                else
                                {
                                    threeonone = false;
                                    break;
                                }
                            }

                            if (threeonone)
                            {
                                if (skirmishContract.OpponentUnitResults.Count == 1)
                                {
                                    // With one opponent unit this loop tests just that single
                                    // chassis name, so it needs no early exit.
                                    for (int i = 0; i < skirmishContract.OpponentUnitResults.Count; i++)
                                    {
                                        if (skirmishContract.OpponentUnitResults[i].mech.Chassis.Description.Name == "Atlas")
                                        {
                                            threeonone = true;
                                        }
                                        else
                                        {
                                            threeonone = false;
                                        }
                                    }
                                }
                                else
                                {
                                    threeonone = false;
                                }
                            }
                        }
                        if (threeonone)
                        {
                            UpdateAchievement(achievements[AchievementID.SECRET_THREE_ON_ONE]);
                        }

                        //atlas shrugged
                        bool atlasshrugged = false;

                        // The mirror case: one player Atlas against exactly four opponent
                        // Commandos. The player loop covers a single unit, while the opponent loop
                        // breaks with false on the first non-Commando.
                        if (skirmishContract.PlayerUnitResults.Count == 1)
                        {
                            for (int i = 0; i < skirmishContract.PlayerUnitResults.Count; i++)
                            {
                                if (skirmishContract.PlayerUnitResults[i].mech.Chassis.Description.Name == "Atlas")
                                {
                                    atlasshrugged = true;
                                }
                                else
                                {
                                    atlasshrugged = false;
                                }
                            }

                            if (atlasshrugged)
                            {
                                if (skirmishContract.OpponentUnitResults.Count == 4)
                                {
                                    for (int i = 0; i < skirmishContract.OpponentUnitResults.Count; i++)
                                    {
                                        if (skirmishContract.OpponentUnitResults[i].mech.Chassis.Description.Name == "Commando")
                                        {
                                            atlasshrugged = true;
                                        }
                                        else
                                        {
                                            atlasshrugged = false;
                                            break;
                                        }
                                    }
                                }
                                else
                                {
                                    atlasshrugged = false;
                                }
                            }
                        }
                        if (atlasshrugged)
                        {
                            UpdateAchievement(achievements[AchievementID.SECRET_ATLAS_SHRUGGED]);
                        }
                    }
                    // Only Defeat is counted locally; results other than Victory, Defeat and None
                    // update nothing on this branch.
                    if (skirmishContract.TheMissionResult == MissionResult.Defeat)
                    {
                        UpdateAchievement(achievements[AchievementID.SKIRMISH_LOSS_1]);
                    }
                }
                else//multiplayer
                {
                    // The match counters are updated for every contract reaching this branch,
                    // whatever its result, before win or loss handling.
                    UpdateAchievement(achievements[AchievementID.MP_MATCH_5]);
                    UpdateAchievement(achievements[AchievementID.MP_MATCH_50]);
                    UpdateAchievement(achievements[AchievementID.MP_MATCH_100]);
                    if (skirmishContract.TheMissionResult == MissionResult.Victory)
                    {
                        UpdateAchievement(achievements[AchievementID.MP_WINS_1]);
                        UpdateAchievement(achievements[AchievementID.MP_WINS_25]);
                        UpdateAchievement(achievements[AchievementID.MP_WINS_50]);
                        UpdateAchievement(achievements[AchievementID.MP_WINS_100]);
                        // Besides the ordinary win counters, winning with three units against four
                        // also updates the three-versus-four entry.
                        if (skirmishContract.PlayerUnitResults.Count == 3 && skirmishContract.OpponentUnitResults.Count == 4)
                        {
                            UpdateAchievement(achievements[AchievementID.MP_WIN_3VS4]);
                        }
                    }

                    // A loss is recorded in a single entry; other results update only the match
                    // counters.
                    if (skirmishContract.TheMissionResult == MissionResult.Defeat)
                    {
                        UpdateAchievement(achievements[AchievementID.MP_LOSSES_10]);
                    }

                }
            }
        }

        /// <summary>
        /// Adds each unit's mech BattleValue into an int; an empty list gives 0, and a null list
        /// throws when enumerated.
        /// </summary>
        int LanceBattleValue(List<UnitResult> unitResults)
        {
            int result = 0;
            foreach (UnitResult unit in unitResults)
            {
                result += unit.mech.BattleValue;
            }
            return result;
        }
    }
}
