using System.Collections.Generic;
using PrefabNameAttr = BattleTech.UI.UIModule.PrefabNameAttr;

namespace BattleTech.UI
{
    /// <summary>
    /// The store of the current star system: buy mode lists the shop's stock (specials first),
    /// sell mode the company's items; buying and selling go through the system's Shop.
    /// </summary>
    [PrefabNameAttr("uixPrfPanl_SG_Store")]
    public class SG_Shop_Screen : UIModule
    {
        private readonly List<ShopDefItem> shownItems = new List<ShopDefItem>();

        public SimGameState Sim { get; private set; }

        public Shop CurrentShop { get; private set; }

        public StarSystem CurrentSystem { get; private set; }

        public bool IsBuying { get; private set; }

        public ShopDefItem SelectedItem { get; private set; }

        public List<ShopDefItem> ShownItems
        {
            get { return this.shownItems; }
        }

        public void InitData(SimGameState sim)
        {
            this.Sim = sim;
            this.IsBuying = true;
            this.SelectedItem = null;
        }

        /// <summary>Switches between the buy and sell lists (true: buy).</summary>
        public void ChangeToBuy(bool buy)
        {
            this.IsBuying = buy;
            this.SelectedItem = null;
            this.RefreshList();
        }

        /// <summary>Takes the store of the system the company is in.</summary>
        public void FillInSystemData()
        {
            this.CurrentSystem = this.Sim != null ? this.Sim.CurSystem : null;
            this.CurrentShop = this.CurrentSystem != null ? this.CurrentSystem.Shop : null;
            this.RefreshList();
        }

        private void RefreshList()
        {
            this.shownItems.Clear();
            if (this.CurrentShop == null || !this.IsBuying)
            {
                return;
            }
            this.shownItems.AddRange(this.CurrentShop.ActiveSpecials);
            this.shownItems.AddRange(this.CurrentShop.ActiveInventory);
        }

        public void SelectItem(ShopDefItem item)
        {
            this.SelectedItem = item;
        }

        /// <summary>Buys the selected item; false when nothing is selected or the shop refuses.</summary>
        public bool BuySelectedItem()
        {
            if (this.CurrentShop == null || this.SelectedItem == null || !this.IsBuying)
            {
                return false;
            }
            Shop.PurchaseType purchaseType = this.CurrentShop.ActiveSpecials.Contains(this.SelectedItem) ? Shop.PurchaseType.Special : Shop.PurchaseType.Normal;
            bool bought = this.CurrentShop.Purchase(this.SelectedItem.ID, this.SelectedItem.Type, purchaseType);
            if (bought)
            {
                this.RefreshList();
            }
            return bought;
        }

        public bool SellItem(string id, ShopItemType type, bool isDamaged)
        {
            return this.CurrentShop != null && this.CurrentShop.SellItem(id, type, isDamaged);
        }

        /// <summary>Leaving the store: the selection and list are let go of.</summary>
        public void OnCompleted()
        {
            this.SelectedItem = null;
            this.shownItems.Clear();
        }

        public override bool HandleEscapeKeypress()
        {
            if (!this.Visible)
            {
                return false;
            }
            this.Visible = false;
            this.OnCompleted();
            return true;
        }
    }
}
