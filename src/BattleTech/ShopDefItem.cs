using System;

namespace BattleTech
{
    /// <summary>
    /// One line of a shop: what (ID and Type), how many are in stock (Count, unless IsInfinite),
    /// and its price adjustment (DiscountModifier: 0.1 is 10% dearer, -0.1 10% cheaper). SellCost
    /// is what the company gets for one when it sells it back.
    /// </summary>
    [Serializable]
    public class ShopDefItem
    {
        public string ID;

        public ShopItemType Type;

        public int Count;

        public float DiscountModifier;

        public bool IsInfinite;

        public bool IsDamaged;

        public int SellCost;

        public ShopDefItem()
        {
        }

        public ShopDefItem(string id, ShopItemType type, float discountModifier, int count, bool isInfinite, bool isDamaged, int sellCost)
        {
            this.ID = id;
            this.Type = type;
            this.DiscountModifier = discountModifier;
            this.Count = count;
            this.IsInfinite = isInfinite;
            this.IsDamaged = isDamaged;
            this.SellCost = sellCost;
        }

        public ShopDefItem(ShopDefItem other)
            : this(other.ID, other.Type, other.DiscountModifier, other.Count, other.IsInfinite, other.IsDamaged, other.SellCost)
        {
        }

        /// <summary>
        /// Sort key for shop lists: whole mechs first, then parts, weapons, ammunition and the
        /// other equipment, in ShopItemType order.
        /// </summary>
        public int GetShopDefSortVal()
        {
            switch (this.Type)
            {
                case ShopItemType.Mech:
                    return 0;
                case ShopItemType.MechPart:
                    return 1;
                case ShopItemType.Weapon:
                    return 2;
                case ShopItemType.AmmunitionBox:
                    return 3;
                default:
                    return 4 + (int)this.Type;
            }
        }

        /// <summary>
        /// Whether the shop has one to sell.
        /// </summary>
        public bool InStock
        {
            get { return this.IsInfinite || this.Count > 0; }
        }

        public override string ToString()
        {
            return string.Format("{0} {1} x{2}", this.Type, this.ID, this.IsInfinite ? "inf" : this.Count.ToString());
        }

        /// <summary>
        /// Fills salvageDef (made when null) with this item: its kind, count, damage and, from the
        /// game's data manager when loaded, the component def or the mech's description.
        /// </summary>
        public void ToSalvageDef(ref SalvageDef salvageDef)
        {
            if (salvageDef == null)
            {
                salvageDef = new SalvageDef();
            }
            salvageDef.Count = this.Count;
            salvageDef.Damaged = this.IsDamaged;
            salvageDef.ComponentType = Shop.ShopItemTypeToComponentType(this.Type);
            switch (this.Type)
            {
                case ShopItemType.Mech:
                    salvageDef.Type = SalvageDef.SalvageType.MECH;
                    break;
                case ShopItemType.MechPart:
                    salvageDef.Type = SalvageDef.SalvageType.MECH_PART;
                    break;
                case ShopItemType.Chassis_DEPRECATED:
                    salvageDef.Type = SalvageDef.SalvageType.CHASSIS;
                    break;
                default:
                    salvageDef.Type = SalvageDef.SalvageType.COMPONENT;
                    break;
            }
            GameInstance game = UnityGameInstance.BattleTechGame;
            BattleTech.Data.DataManager dataManager = game != null ? game.DataManager : null;
            if (dataManager == null || this.ID == null)
            {
                return;
            }
            MechComponentDef componentDef = null;
            switch (this.Type)
            {
                case ShopItemType.Weapon:
                    componentDef = dataManager.WeaponDefs.Exists(this.ID) ? dataManager.WeaponDefs.Get(this.ID) : null;
                    break;
                case ShopItemType.AmmunitionBox:
                    componentDef = dataManager.AmmoBoxDefs.Exists(this.ID) ? dataManager.AmmoBoxDefs.Get(this.ID) : null;
                    break;
                case ShopItemType.HeatSink:
                    componentDef = dataManager.HeatSinkDefs.Exists(this.ID) ? dataManager.HeatSinkDefs.Get(this.ID) : null;
                    break;
                case ShopItemType.JumpJet:
                    componentDef = dataManager.JumpJetDefs.Exists(this.ID) ? dataManager.JumpJetDefs.Get(this.ID) : null;
                    break;
                case ShopItemType.Upgrade:
                    componentDef = dataManager.UpgradeDefs.Exists(this.ID) ? dataManager.UpgradeDefs.Get(this.ID) : null;
                    break;
                case ShopItemType.Mech:
                case ShopItemType.MechPart:
                    if (dataManager.MechDefs.Exists(this.ID))
                    {
                        salvageDef.Description = dataManager.MechDefs.Get(this.ID).Description;
                    }
                    return;
            }
            salvageDef.MechComponentDef = componentDef;
            if (componentDef != null)
            {
                salvageDef.Description = componentDef.Description;
            }
        }
    }
}
