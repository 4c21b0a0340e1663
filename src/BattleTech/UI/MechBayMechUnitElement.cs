/*
 * Holds the display and state for one mech entry in a bay or storage list, and fills its icon
 * widget. SetData stores the drop parent through the base class, which also records that parent's
 * drop target type. It then copies the state flags, sets the drag permission, finds or adds a
 * MechUnitElementWidget, and passes it the mech's icon, tonnage, weight class and a damaged flag.
 * The damaged flag comes from a scan of the mech's locations. ShowStockIcon uses the same widget
 * lookup, so it works before SetData has run.
 */
using BattleTech.Data;
using UnityEngine;

namespace BattleTech.UI
{
    /// <summary>
    /// A mech in a mech bay or storage list: its icon tile, bay, state marks, and the radio
    /// toggle that selects it. It can be dragged between bays and lists.
    /// </summary>
    public class MechBayMechUnitElement : MechLabDraggableItemBase
    {
        public ZENVORIARadioButton toggleObj;
        /// <summary>
        /// Taken from this object's own widget, or one added to it, the first time SetData or
        /// ShowStockIcon finds it unset.
        /// </summary>
        public MechUnitElementWidget mechIcon;

        private MechDef mechDef;

        public override MechLabDraggableItemType ItemType { get; set; } = MechLabDraggableItemType.Mech;

        public override MechDef MechDef
        {
            get { return this.mechDef; }
        }

        public override ChassisDef ChassisDef
        {
            // Derived from the mech, so it is null while no mech is set and follows whichever mech
            // SetData stored last.
            get { return this.MechDef != null ? this.MechDef.Chassis : null; }
        }

        public int BaySlot { get; private set; }

        public bool InMaintenance { get; private set; }

        public bool IsFieldable { get; private set; }

        public bool HasFieldableWarnings { get; private set; }

        public bool Interactable { get; private set; }

        public bool Selectable { get; private set; }

        public void SetData(IMechLabDropTarget dropParent, DataManager dataManager, int baySlot, MechDef mechDef, bool inMaintenance, bool isFieldable, bool hasFieldableWarnings, bool interactable, bool allowDrag, bool selectable)
        {
            this.SetDropParent(dropParent);
            this.BaySlot = baySlot;
            this.mechDef = mechDef;
            this.InMaintenance = inMaintenance;
            this.IsFieldable = isFieldable;
            this.HasFieldableWarnings = hasFieldableWarnings;
            this.Interactable = interactable;
            // Writes the base class's drag flag, which OnBeginDrag checks before it hands a grab
            // to the drop parent.
            this.allowDrag = allowDrag;
            this.Selectable = selectable;
            if (this.mechIcon == null)
            {
                // Reuses a widget already on this object before adding one, so repeated calls
                // don't stack components.
                this.mechIcon = base.GetComponent<MechUnitElementWidget>() ?? base.gameObject.AddComponent<MechUnitElementWidget>();
            }
            // Without a mech or chassis the icon keeps what it last showed, though the flags above
            // are still updated.
            if (mechDef != null && mechDef.Chassis != null)
            {
                // Tonnage is cast to int, so any fraction is dropped.
                this.mechIcon.SetData(mechDef.Description.Icon, (int)mechDef.Chassis.Tonnage, mechDef.Chassis.weightClass, false, IsMechDamaged(mechDef));
            }
        }

        /// <summary>
        /// True as soon as one non-null location entry reports damage for its location; a null
        /// Locations array, or only null entries, gives false.
        /// </summary>
        private static bool IsMechDamaged(MechDef mechDef)
        {
            if (mechDef.Locations == null)
            {
                return false;
            }
            for (int i = 0; i < mechDef.Locations.Length; i++)
            {
                if (mechDef.Locations[i] != null && mechDef.IsLocationDamaged(mechDef.Locations[i].Location))
                {
                    return true;
                }
            }
            return false;
        }

        public void ShowStockIcon(bool show)
        {
            if (this.mechIcon == null)
            {
                // Same lookup as in SetData, so calling this first still gets a widget.
                this.mechIcon = base.GetComponent<MechUnitElementWidget>() ?? base.gameObject.AddComponent<MechUnitElementWidget>();
            }
            this.mechIcon.ShowStockIcon(show);
        }
    }
}
