namespace BattleTech
{
    /// <summary>
    /// The sim game's context: the company, commander, star system and the pilots and mechs an
    /// event is about.
    /// </summary>
    public class SimGameContext : GameContext
    {
        public SimGameContext()
        {
        }

        public SimGameContext(GameContext other)
            : base(other)
        {
        }
    }
}
