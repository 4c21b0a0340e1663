/*
 * Represents healing one pilot as a sub-entry of a generic medbay order.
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
    [SerializableContract("WorkOrderEntry_MedBayHeal")]
    public class WorkOrderEntry_MedBayHeal : WorkOrderEntry
    {
        public WorkOrderEntry_MedBayHeal(string ID, string Description, int cost, Pilot pilot, WorkOrderEntry_MedBayGeneric parent, string ToastDescription = "") : base(WorkOrderType.MedLabHeal, ID, Description, cost, ToastDescription)
        {
            this.Pilot = pilot;
            // Registration with the parent happens inside the constructor, so parent must not be
            // null, and the entry is already attached when construction returns.
            parent.AddSubEntry(this);
        }

        protected WorkOrderEntry_MedBayHeal()
        {
        }

        public Pilot Pilot { get; private set; }

        public void SetPilot(Pilot pilot)
        {
            this.Pilot = pilot;
        }

        public override void Hydrate(SimGameSave save)
        {
            base.Hydrate(save);
            this.Pilot = save.GlobalReferences.GetItem<Pilot>(this, "WOEMedBayHeal");
        }

        public override void Dehydrate(SimGameSave save)
        {
            base.Dehydrate(save);
            // The pilot is not a serialized member. Instead it is stored in the save's global
            // references under this entry and the key "WOEMedBayHeal", and Hydrate reads it back
            // with that same key.
            save.GlobalReferences.AddItem<Pilot>(this, "WOEMedBayHeal", this.Pilot);
        }
    }
}
