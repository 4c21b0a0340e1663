using System;
using System.Collections.Generic;

namespace BattleTech
{
    /// <summary>
    /// Collects named values for a report; GetDictionary gives them as text, in the order added.
    /// Adding a name again replaces its value.
    /// </summary>
    public class StatsGatherer
    {
        private readonly Dictionary<string, string> values = new Dictionary<string, string>();

        public void Add(string name, object value)
        {
            values[name] = value == null ? "null" : Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
        }

        public void Clear()
        {
            values.Clear();
        }

        public int Count
        {
            get { return values.Count; }
        }

        /// <summary>
        /// A copy of the collected values.
        /// </summary>
        public Dictionary<string, string> GetDictionary()
        {
            return new Dictionary<string, string>(values);
        }
    }
}
