/*
 * Builds a tree of text entries. Constructing an entry with a parent links it into that parent's
 * children, so Add grows the tree from any node.
 */
using System.Collections.Generic;
using System.Text;

namespace BattleTech
{
    /// <summary>
    /// A log of what the sim game decided and why (event rolls, requirement checks), kept as a
    /// tree of entries.
    /// </summary>
    public class SimGameReport
    {
        public class ReportEntry
        {
            public ReportEntry(string text, ReportEntry parent = null)
            {
                this.Text = text;
                this.Parent = parent;
                this.Children = new List<ReportEntry>();
                if (parent != null)
                {
                    parent.Children.Add(this);
                }
            }

            public string Text { get; private set; }

            public ReportEntry Parent { get; private set; }

            public List<ReportEntry> Children { get; private set; }

            public ReportEntry Add(string text)
            {
                return new ReportEntry(text, this);
            }

            /// <summary>
            /// Writes the entry and then all of its descendants depth first, one tab per level. For
            /// example, a root with child "a", which has child "b", gives the lines "root", "\ta"
            /// and "\t\tb".
            /// </summary>
            public void Write(StringBuilder sb, int depth)
            {
                sb.Append(new string('\t', depth)).AppendLine(this.Text);
                foreach (ReportEntry child in this.Children)
                {
                    child.Write(sb, depth + 1);
                }
            }

            public override string ToString()
            {
                StringBuilder sb = new StringBuilder();
                this.Write(sb, 0);
                return sb.ToString();
            }
        }
    }
}
