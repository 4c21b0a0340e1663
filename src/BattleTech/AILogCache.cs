using System.Collections.Generic;
using System.Text;

namespace BattleTech
{
    /// <summary>
    /// The AI's debug logs of one combat, kept in memory by file name. Names are made from a key,
    /// the round and phase, and a running number, so each log of a turn gets its own entry; text
    /// added under an existing name is appended.
    /// </summary>
    public class AILogCache
    {
        private readonly CombatGameState combat;
        private readonly Dictionary<string, StringBuilder> logs = new Dictionary<string, StringBuilder>();
        private int nextLogNumber;

        public AILogCache(CombatGameState combat)
        {
            this.combat = combat;
        }

        public string MakeFilename(string key)
        {
            int round = this.combat != null ? this.combat.TurnDirector.CurrentRound : 0;
            int phase = this.combat != null ? this.combat.TurnDirector.CurrentPhase : 0;
            this.nextLogNumber++;
            return string.Format("AI_{0}_r{1}_p{2}_{3:D4}.txt", key, round, phase, this.nextLogNumber);
        }

        public void AddLogData(string filename, string text)
        {
            StringBuilder builder;
            if (!this.logs.TryGetValue(filename, out builder))
            {
                builder = new StringBuilder();
                this.logs.Add(filename, builder);
            }
            builder.Append(text);
        }

        public string GetLogData(string filename)
        {
            StringBuilder builder;
            return this.logs.TryGetValue(filename, out builder) ? builder.ToString() : null;
        }

        public void Clear()
        {
            this.logs.Clear();
        }
    }
}
