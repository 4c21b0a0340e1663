/*
 * Gathers one BaseStatsCompare per client, in the order they are added, with the first counted as
 * the source of truth, and renders them as an HTML report. ToHTMLString flattens each compare into
 * a key/value table via ToTable and unions the keys in first-seen order. Differs then marks each
 * key whose values disagree or are missing somewhere. The page has one column per client and one
 * row per key, with differing rows highlighted. AddClientData must be the only way in, so client
 * names and compares stay index-aligned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;

namespace BattleTech.Common.Remote
{
    /// <summary>
    /// The desync report of one snapshot: every client's entries side by side, the source of truth
    /// first. An entry whose value differs between clients (or that some client lacks) is an error.
    /// </summary>
    public class StatsCompareResult
    {
        /// <summary>
        /// Used only in the report header, printed in seconds with one decimal.
        /// </summary>
        private readonly float age;
        /// <summary>
        /// Parallel to compares: clients[i] heads the column built from compares[i].
        /// </summary>
        private readonly List<string> clients = new List<string>();
        private readonly List<BaseStatsCompare> compares = new List<BaseStatsCompare>();

        public StatsCompareResult(float age)
        {
            this.age = age;
        }

        public void AddClientData(string clientToken, BaseStatsCompare statsCompare)
        {
            // Both lists grow together to keep columns aligned. A null compare is accepted,
            // becomes an empty table and makes every key count as missing for that client.
            this.clients.Add(clientToken);
            this.compares.Add(statsCompare);
        }

        public string ToHTMLString(bool errorsOnly)
        {
            // Tables stay in client order, so tables[0] is the source of truth.
            List<Dictionary<string, string>> tables = this.compares.Select(ToTable).ToList();
            var keys = new List<string>();
            foreach (Dictionary<string, string> table in tables)
            {
                // A List rather than a set keeps keys in the order first seen across clients,
                // which is the row order.
                keys.AddRange(table.Keys.Where(k => !keys.Contains(k)));
            }
            // For example, tables {hp=10} and {hp=12} put hp here, and so does {hp=10} alongside
            // {} because one client lacks it.
            HashSet<string> differing = new HashSet<string>(keys.Where(key => Differs(tables, key)));

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<html><head><meta charset=\"utf-8\"><title>Stats compare</title></head><body>");
            // The header line, taken from the first compare, is written only when at least one
            // client was added.
            if (this.compares.Count > 0)
            {
                BaseStatsCompare truth = this.compares[0];
                // The entr plus y/ies suffix gives "1 differing entry" but "0 differing entries"
                // or "3 differing entries".
                sb.AppendFormat("<p>Round {0}, phase {1}, seed {2}, id {3}, age {4:0.0}s, {5} differing entr{6}</p>",
                    truth.currentRound, truth.currnetPhase, truth.currentSeed, truth.id, this.age, differing.Count, differing.Count == 1 ? "y" : "ies");
                sb.AppendLine();
            }
            sb.Append("<table border=\"1\"><tr><th>Entry</th>");
            foreach (string client in this.clients)
            {
                // Client tokens are HTML-encoded so a < or & in them cannot break the markup.
                sb.Append("<th>").Append(WebUtility.HtmlEncode(client)).Append("</th>");
            }
            sb.AppendLine("</tr>");
            foreach (string key in keys)
            {
                bool isError = differing.Contains(key);
                // With errorsOnly, rows whose values match for every client are dropped.
                if (errorsOnly && !isError)
                {
                    continue;
                }
                sb.Append(isError ? "<tr style=\"background:#f88\">" : "<tr>");
                sb.Append("<td>").Append(WebUtility.HtmlEncode(key)).Append("</td>");
                foreach (Dictionary<string, string> table in tables)
                {
                    string value;
                    // Present values are encoded. The missing marker is literal markup and is left
                    // unencoded on purpose.
                    sb.Append("<td>").Append(table.TryGetValue(key, out value) ? WebUtility.HtmlEncode(value) : "<i>missing</i>").Append("</td>");
                }
                sb.AppendLine("</tr>");
            }
            sb.AppendLine("</table></body></html>");
            return sb.ToString();
        }

        /// <summary>Whether some table lacks the key or holds another value than the first.</summary>
        private static bool Differs(List<Dictionary<string, string>> tables, string key)
        {
            // Holds the source of truth's value once i reaches 0. Every later table is compared
            // ordinally against it.
            string first = null;
            for (int i = 0; i < tables.Count; i++)
            {
                string value;
                if (!tables[i].TryGetValue(key, out value))
                {
                    // A key absent from any table counts as a difference, even when every present
                    // value agrees.
                    return true;
                }
                if (i == 0)
                {
                    first = value;
                }
                else if (!string.Equals(first, value, StringComparison.Ordinal))
                {
                    // Example: values "3", "3", "4" return true at i = 2.
                    return true;
                }
            }
            // Reached when every table has the key with the same value. It is also reached for an
            // empty list, where the loop never runs.
            return false;
        }

        private static Dictionary<string, string> ToTable(BaseStatsCompare compare)
        {
            var table = new Dictionary<string, string>();
            if (compare == null)
            {
                // A null compare yields an empty table, which Differs then treats as missing every
                // key.
                return table;
            }
            foreach (KeyValuePair<string, string> entry in compare.GetEntries())
            {
                string key = entry.Key;
                // Repeated entry names get numbered suffixes instead of overwriting each other:
                // hp, hp, hp become hp, hp #2, hp #3.
                int repeat = 2;
                while (table.ContainsKey(key))
                {
                    key = entry.Key + " #" + repeat++;
                }
                table[key] = entry.Value;
            }
            return table;
        }
    }
}
