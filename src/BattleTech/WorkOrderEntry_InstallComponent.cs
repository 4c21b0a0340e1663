/*
 * Records a mech lab order to install a component: which component it is, its damage level, the
 * locations it moves from and to, the hardpoint slot and the C-Bill cost, all marked for save-game
 * serialization. The constructor fixes the order type to MechLabComponentInstall. It hands the ID,
 * descriptions, mech UID and tech cost to the base class.
 */
using UnityEngine;
using BattleTech;
using BattleTech.Save;
using BattleTech.Save.SaveGameStructure;
using BattleTech.Save.SimGameStructure;
using BattleTech.Serialization;
using BattleTech.UI;
using Localize;

namespace BattleTech
{
    [SerializableContract("WorkOrderEntry_InstallComponent")]
    public class WorkOrderEntry_InstallComponent : WorkOrderEntry_MechLab
    {
        public WorkOrderEntry_InstallComponent(string ID, string Description, string mechSimGameUID,
                                               MechComponentRef component, int techCost, string componentSimGameUID,
                                               ChassisLocations newLocation, ChassisLocations oldLocation, int hardpointSlot,
                                               int cbillCost,
                                               string ToastDescription = "") : base(WorkOrderType.MechLabComponentInstall, 
                                                        ID, Description, mechSimGameUID, techCost, ToastDescription)
        {
            // The component reference is dereferenced at once, so it must not be null. Its
            // definition ID, type and damage level are read from it here, during construction.
            this.MechComponentRef = component;
            this.MechComponentID = component.ComponentDefID;
            this.ComponentType = component.ComponentDefType;
            this.ComponentSimGameUID = componentSimGameUID;
            this.DamageLevel = component.DamageLevel;
            this.DesiredLocation = newLocation;
            this.PreviousLocation = oldLocation;
            this.HardpointSlot = hardpointSlot;
            // CBillCost is declared on a base class rather than here.
            this.CBillCost = cbillCost;
        }

        protected WorkOrderEntry_InstallComponent()
        {
        }

        public override WorkOrderEntry_MechLab MechLabParent
        {
            get
            {
                // The as cast yields null when there is no parent or when the parent is not a mech
                // lab entry, so callers must handle null.
                return this.Parent as WorkOrderEntry_MechLab;
            }
        }

        [SerializableMember(SerializationTarget.SaveGame)]
        public string MechComponentID { get; private set; }

        [SerializableMember(SerializationTarget.SaveGame)]
        public ComponentType ComponentType { get; private set; }

        [SerializableMember(SerializationTarget.SaveGame)]
        public string ComponentSimGameUID { get; private set; }

        [SerializableMember(SerializationTarget.SaveGame)]
        public ComponentDamageLevel DamageLevel { get; private set; }

        [SerializableMember(SerializationTarget.SaveGame)]
        public ChassisLocations DesiredLocation { get; private set; }

        [SerializableMember(SerializationTarget.SaveGame)]
        public ChassisLocations PreviousLocation { get; private set; }

        [SerializableMember(SerializationTarget.SaveGame)]
        public int HardpointSlot { get; private set; }

        [SerializableMember(SerializationTarget.SaveGame)]
        public MechComponentRef MechComponentRef { get; private set; }
    }
}
