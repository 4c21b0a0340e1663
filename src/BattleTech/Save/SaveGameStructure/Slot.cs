using System;

namespace BattleTech.Save.SaveGameStructure
{
    /// <summary>
    /// One save file in the save structure: the save's metadata and the slot group its save
    /// reason maps to. Delete removes the file through the callback given by the structure.
    /// </summary>
    public class Slot : SlotModel
    {
        private readonly Action<Slot> deleteAction;

        public Slot(GameInstanceSave gameInstanceSave, SlotGroup slotGroup, Action<Slot> deleteAction)
        {
            this.gameInstanceSave = gameInstanceSave;
            this.SlotGroup = slotGroup;
            this.deleteAction = deleteAction;
        }

        public SlotGroup SlotGroup { get; private set; }

        public GameInstanceSave GameInstanceSave
        {
            get { return this.gameInstanceSave; }
        }

        public bool Deleted { get; private set; }

        public void Delete()
        {
            if (this.Deleted)
            {
                return;
            }
            this.Deleted = true;
            if (this.deleteAction != null)
            {
                this.deleteAction(this);
            }
        }
    }
}
