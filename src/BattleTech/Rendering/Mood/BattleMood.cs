namespace BattleTech.Rendering.Mood
{
    /// <summary>
    /// The mood (lighting and weather set) chosen for a battle: its name and its index in the
    /// skirmish mood list.
    /// </summary>
    public class BattleMood
    {
        public string Name { get; set; }

        public int Index { get; set; }
    }
}
