using ZENVORIA.Collections;

namespace BattleTech
{
    /// <summary>
    /// A star system in a running career: its def plus the tags and statistics events change.
    /// </summary>
    public class StarSystem
    {
        public StarSystem(StarSystemDef def, SimGameState sim)
        {
            this.Def = def;
            this.Sim = sim;
            this.Tags = new TagSet(def.Tags ?? new TagSet());
            this.Stats = new StatCollection();
        }

        public StarSystemDef Def { get; private set; }

        public SimGameState Sim { get; private set; }

        public TagSet Tags { get; private set; }

        public StatCollection Stats { get; private set; }

        /// <summary>
        /// The system's store (set when the career arrives here).
        /// </summary>
        public Shop Shop { get; set; }

        public string ID
        {
            get { return this.Def.Description.Id; }
        }

        public string Name
        {
            get { return this.Def.Description.Name; }
        }

        public override string ToString()
        {
            return this.Name;
        }
    }
}
