using BattleTech.Data;

namespace BattleTech.UI
{
    /// <summary>
    /// A chassis in the storage list: parts collected out of the parts needed, and how many
    /// complete mechs of it the company owns. Ready to build when the parts are complete.
    /// </summary>
    public class MechBayChassisUnitElement : MechLabDraggableItemBase
    {
        public ZENVORIARadioButton toggleObj;

        private ChassisDef chassisDef;

        public override MechLabDraggableItemType ItemType { get; set; } = MechLabDraggableItemType.Chassis;

        public override ChassisDef ChassisDef
        {
            get { return this.chassisDef; }
        }

        public int PartsCount { get; private set; }

        public int PartsMax { get; private set; }

        public int ChassisQuantity { get; private set; }

        public void SetData(IMechLabDropTarget dropParent, ChassisDef chassisDef, DataManager dataManager, int partsCount, int partsMax, int chassisQuantity)
        {
            this.SetDropParent(dropParent);
            this.chassisDef = chassisDef;
            this.PartsCount = partsCount;
            this.PartsMax = partsMax;
            this.ChassisQuantity = chassisQuantity;
        }
    }
}
