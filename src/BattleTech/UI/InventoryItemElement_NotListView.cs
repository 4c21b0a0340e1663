namespace BattleTech.UI
{
    /// <summary>
    /// The inventory row of the lists that are not list views (salvage choices): one row (weapon, gear, mech part or whole mech; in the mech lab, shop or salvage
    /// lists). Its controller fills the widgets; the row reports clicks and drags to its drop
    /// parent, or to a click callback that replaces the parent's click handling.
    /// </summary>
    public class InventoryItemElement_NotListView : InventoryItemElementBase<ListElementController_BASE_NotListView, InventoryItemElement_NotListView>
    {
        public override MechDef MechDef
        {
            get { return this.controller != null ? this.controller.mechDef : null; }
        }

        public override ChassisDef ChassisDef
        {
            get { return this.controller != null ? this.controller.chassisDef : null; }
        }
    }
}
