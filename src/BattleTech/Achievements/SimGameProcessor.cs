/*
 * Handles three kinds of career messages through one handler: funds changes, shop transactions and
 * mechwarrior personnel changes. SubscribeToMessages registers the same OnMessageRecieved for all
 * three types. The handler tells them apart by trying each message class in turn and returns after
 * the first one that matches.
 */
using System.Collections.Generic;

namespace BattleTech.Achievements
{
    /// <summary>
    /// Career achievements: funds reaching 5, 10 and 20 million, buying a whole mech, and the
    /// count of mechwarriors hired.
    /// </summary>
    public class SimGameProcessor : AchievementProcessor
    {
        public SimGameProcessor(MessageCenter messageCenter, Dictionary<AchievementID, Achievement> achievements) : base(messageCenter, achievements)
        {
        }

        public override void SubscribeToMessages(bool subscribe)
        {
            messageCenter.Subscribe(MessageCenterMessageType.OnSimGameFundsChange, OnMessageRecieved, subscribe);
            messageCenter.Subscribe(MessageCenterMessageType.OnSimGamePurchase, OnMessageRecieved, subscribe);
            messageCenter.Subscribe(MessageCenterMessageType.OnSimGameMechWarriorPersonnelChange, OnMessageRecieved, subscribe);
        }

        protected override void OnMessageRecieved(MessageCenterMessage message)
        {
            SimGameFundsChangeMessage funds = message as SimGameFundsChangeMessage;
            if (funds != null)
            {
                // The thresholds are checked independently, so one message can advance several
                // achievements. For example, funds of 12,000,000 pass the 5 and 10 million checks
                // but not the 20 million one.
                if (funds.funds >= 5000000)
                {
                    UpdateAchievement(achievements[AchievementID.SIM_5_MIL]);
                }
                if (funds.funds >= 10000000)
                {
                    UpdateAchievement(achievements[AchievementID.SIM_10_MIL]);
                }
                if (funds.funds >= 20000000)
                {
                    UpdateAchievement(achievements[AchievementID.SIM_20_MIL]);
                }
                // Returning here keeps a funds message from also being tested as a purchase or a
                // personnel change.
                return;
            }
            SimGamePurchaseMessage purchase = message as SimGamePurchaseMessage;
            if (purchase != null)
            {
                // Only a Purchase transaction counts, and only for an item whose shop type is
                // Mech. Other transaction types and a null item are skipped.
                if (purchase.transactionType == SimGamePurchaseMessage.TransactionType.Purchase && purchase.item != null && purchase.item.Type == ShopItemType.Mech)
                {
                    UpdateAchievement(achievements[AchievementID.SIM_PURCHASE_MECH]);
                }
                return;
            }
            SimGameMechWarriorPersonnelChangeMessage personnel = message as SimGameMechWarriorPersonnelChangeMessage;
            // Only hirings count; any other change type leaves the counters alone.
            if (personnel != null && personnel.changeType == SimGameMechWarriorPersonnelChangeMessage.PersonnelChangeType.HIRED)
            {
                // Each hire advances all four hiring counters together, and each becomes achieved
                // at its own TargetValue.
                UpdateAchievement(achievements[AchievementID.SIM_HIRE_MW_5]);
                UpdateAchievement(achievements[AchievementID.SIM_HIRE_MW_25]);
                UpdateAchievement(achievements[AchievementID.SIM_HIRE_MW_50]);
                UpdateAchievement(achievements[AchievementID.SIM_HIRE_MW_100]);
            }
        }
    }
}
