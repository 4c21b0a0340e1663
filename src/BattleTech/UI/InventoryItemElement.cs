namespace BattleTech.UI
{
    /// <summary>
    /// One inventory row (weapon, gear, mech part or whole mech; in the mech lab, shop or salvage
    /// lists). Its controller fills the widgets; the row reports clicks and drags to its drop
    /// parent, or to a click callback that replaces the parent's click handling.
    /// </summary>
    public class InventoryItemElement : InventoryItemElementBase<ListElementController_BASE, InventoryItemElement>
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
