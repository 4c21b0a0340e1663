using System;
using System.Collections.Generic;

namespace BattleTech
{
    /// <summary>
    /// A system's store, filled from the ShopDefs whose tags the system meets. Buying takes the
    /// price from the company's funds and puts the item in its inventory; selling does the
    /// reverse. Prices come from the item def's cost, adjusted by the line's DiscountModifier.
    /// </summary>
    public class Shop
    {
        public enum PurchaseType
        {
            Normal,
            Special
        }

        private readonly SimGameState sim;

        private readonly List<ShopDefItem> activeInventory = new List<ShopDefItem>();

        private readonly List<ShopDefItem> activeSpecials = new List<ShopDefItem>();

        public Shop(SimGameState sim, List<ShopDef> shopDefs)
        {
            this.sim = sim;
            this.RefreshShop(shopDefs);
        }

        public List<ShopDefItem> ActiveInventory
        {
            get { return this.activeInventory; }
        }

        public List<ShopDefItem> ActiveSpecials
        {
            get { return this.activeSpecials; }
        }

        /// <summary>
        /// Restocks from the defs (copies of their lines, so buying does not change the defs).
        /// </summary>
        public void RefreshShop(List<ShopDef> shopDefs)
        {
            this.activeInventory.Clear();
            this.activeSpecials.Clear();
            if (shopDefs == null)
            {
                return;
            }
            foreach (ShopDef def in shopDefs)
            {
                if (def.Inventory != null)
                {
                    foreach (ShopDefItem item in def.Inventory)
                    {
                        this.activeInventory.Add(new ShopDefItem(item));
                    }
                }
                if (def.Specials != null)
                {
                    foreach (ShopDefItem item in def.Specials)
                    {
                        this.activeSpecials.Add(new ShopDefItem(item));
                    }
                }
            }
        }

        public static ComponentType ShopItemTypeToComponentType(ShopItemType type)
        {
            switch (type)
            {
                case ShopItemType.Weapon:
                    return ComponentType.Weapon;
                case ShopItemType.AmmunitionBox:
                    return ComponentType.AmmunitionBox;
                case ShopItemType.HeatSink:
                    return ComponentType.HeatSink;
                case ShopItemType.JumpJet:
                    return ComponentType.JumpJet;
                case ShopItemType.Upgrade:
                    return ComponentType.Upgrade;
                case ShopItemType.MechPart:
                    return ComponentType.MechPart;
                default:
                    return ComponentType.NotSet;
            }
        }

        /// <summary>
        /// The item def's cost times (1 + DiscountModifier), rounded; specials get the same rule.
        /// </summary>
        public int GetPrice(ShopDefItem item, PurchaseType purchaseType)
        {
            int cost = this.sim.GetItemCost(item.ID, item.Type);
            return Math.Max(0, (int)Math.Round(cost * (1f + item.DiscountModifier)));
        }

        /// <summary>
        /// False (and nothing changes) when the item is not stocked here, is sold out, or the
        /// company cannot pay.
        /// </summary>
        public bool Purchase(string id, ShopItemType type, PurchaseType purchaseType)
        {
            List<ShopDefItem> list = purchaseType == PurchaseType.Special ? this.activeSpecials : this.activeInventory;
            ShopDefItem item = list.Find(x => x.ID == id && x.Type == type);
            if (item == null || !item.InStock)
            {
                return false;
            }
            int price = this.GetPrice(item, purchaseType);
            if (price > this.sim.Funds)
            {
                return false;
            }
            this.sim.AddFunds(-price);
            if (!item.IsInfinite)
            {
                item.Count--;
            }
            this.sim.AddItemStat(id, SimGameState.GetItemTypeName(type), item.IsDamaged);
            this.sim.MessageCenter.PublishMessage(new SimGamePurchaseMessage(item, price, SimGamePurchaseMessage.TransactionType.Purchase));
            return true;
        }

        /// <summary>
        /// Sells one of the company's items: it leaves the inventory, the shop stocks it, and the
        /// company gets its sell price (the def cost times the sim game's sell ratio). False when
        /// the company has none.
        /// </summary>
        public bool SellItem(string id, ShopItemType type, bool isDamaged)
        {
            string typeName = SimGameState.GetItemTypeName(type);
            if (!this.sim.RemoveItemStat(id, typeName, isDamaged))
            {
                return false;
            }
            int sellCost = this.sim.GetItemSellPrice(id, type);
            this.sim.AddFunds(sellCost);
            ShopDefItem item = this.activeInventory.Find(x => x.ID == id && x.Type == type && x.IsDamaged == isDamaged);
            if (item == null)
            {
                this.activeInventory.Add(new ShopDefItem(id, type, 0f, 1, false, isDamaged, sellCost));
            }
            else if (!item.IsInfinite)
            {
                item.Count++;
            }
            this.sim.MessageCenter.PublishMessage(new SimGamePurchaseMessage(item ?? this.activeInventory[this.activeInventory.Count - 1], sellCost, SimGamePurchaseMessage.TransactionType.Sell));
            return true;
        }
    }
}
