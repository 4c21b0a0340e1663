/*
 * Holds counts of slots added and slots found invalid; Clear resets both.
 */
namespace BattleTech.Save.SaveGameStructure
{
    public struct SaveStrucureStats
    {
        public int SlotsAdded;
        public int InvalidSlots;

        public void Clear()
        {
            SlotsAdded = 0;
            InvalidSlots = 0;
        }
    }
}
