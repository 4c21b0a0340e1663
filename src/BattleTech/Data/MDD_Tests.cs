/*
 * Holds plain row and report classes that turn tag usage counts and unreachable events into
 * fixed-width text tables. TagEventSummaryReport stores each row twice: in a list that sets the
 * output order and in a dictionary keyed by tag name that the setters use. Because both hold the
 * same row object, a count set through the dictionary shows up when the list is printed. AddTag
 * must run for a tag name before any setter uses that name, or the dictionary lookup throws
 * KeyNotFoundException. UnreachableEventReport collects rows that each pair an event ID with its
 * list of missing tags.
 */
using ZENVORIA.Data;
using System.Collections.Generic;
using System.Linq;
using System.Text;


namespace BattleTech.Data
{
    public class EventDefIDRow
    {
        public string eventDefID;
        public EventDefIDRow()
        {
        }
    }

    public class TagCountRow
    {
        public string tagName;
        public int tagCount;
    }

    public class EventTagCountRow
    {
        public Tag_MDD tag;
        public int eventsRequiringTagCount;
        public int eventsExcludedByTagCount;
        public int optionsRequiringTagCount;
        public int optionsExcludedByTagCount;
        public int eventsAwardingTagCount;
        public int eventsRemovingTagCount;

        /// <summary>
        /// Chains to the full constructor with all six counts at zero, so a new row prints only its
        /// tag name until a setter fills it in.
        /// </summary>
        public EventTagCountRow(Tag_MDD tag) : this(tag, 0, 0, 0, 0, 0, 0)
        {

        }

        /// <summary>
        /// The last two parameters, potentialAwardedTagCount and potentialRemovedTagCount, are
        /// stored in eventsAwardingTagCount and eventsRemovingTagCount.
        /// </summary>
        public EventTagCountRow(Tag_MDD tag,
                                int eventsRequiringTagCount,
                                int eventsExcludedByTagCount,
                                int optionsRequiringTagCount,
                                int optionsExcludedByTagCount,
                                int potentialAwardedTagCount,
                                int potentialRemovedTagCount
        )
        {
            this.tag = tag;
            this.eventsRequiringTagCount = eventsRequiringTagCount;
            this.eventsExcludedByTagCount = eventsExcludedByTagCount;
            this.optionsRequiringTagCount = optionsRequiringTagCount;
            this.optionsExcludedByTagCount = optionsExcludedByTagCount;
            this.eventsAwardingTagCount = potentialAwardedTagCount;
            this.eventsRemovingTagCount = potentialRemovedTagCount;
        }


        /// <summary>
        /// A negative alignment pads on the right, giving a 45-character tag column and six
        /// 30-character count columns. Longer values are not cut, so a tag name over 45 characters
        /// pushes every later column to the right.
        /// </summary>
        public static readonly string rowFormat = "{0,-45}| {1, -30}| {2, -30}| {3, -30}| {4, -30}| {5, -30}| {6, -30}";

        public static string GetHeaderRow()
        {
            // The header uses the same rowFormat, so its labels line up above the data columns.
            string headerRow = string.Format
            (
                   rowFormat,
                  "     TAG",
                  "     EVENTS REQUIRING TAG",
                  "     EVENTS EXCLUDED BY TAG",
                  "     OPTIONS REQUIRING TAG",
                  "     OPTIONS EXCLUDED BY TAG",
                 "    EVENTS AWARDING TAG",
                 "    EVENTS REMOVING TAG"
            );

            return headerRow;
        }

        public override string ToString()
        {

            // tag.Name is read here, so a row built with a null tag throws when it is printed.
            string row = string.Format
            (
                  rowFormat,
                  tag.Name,
                  BlankIfZero(eventsRequiringTagCount),
                  BlankIfZero(eventsExcludedByTagCount),
                  BlankIfZero(optionsRequiringTagCount),
                  BlankIfZero(optionsExcludedByTagCount),
                  BlankIfZero(eventsAwardingTagCount),
                  BlankIfZero(eventsRemovingTagCount)
            );

            return row;
        }

        /// <summary>
        /// Hides zero counts so the table shows only the cells that matter. For example, 0 gives an
        /// empty string and 7 gives "7". Negative numbers print as usual.
        /// </summary>
        public string BlankIfZero (int number)
        {
            if (number == 0)
            {
                return string.Empty;
            }
            return number.ToString();
        }
    }

    public class TagEventSummaryReport
    {
        public List<EventTagCountRow> eventTagCountRowList = new List<EventTagCountRow>();
        public Dictionary<string, EventTagCountRow> tagNameToEventTagRowDict = new Dictionary<string, EventTagCountRow>();

        public TagEventSummaryReport()
        {

        }

        public void AddTag(Tag_MDD tag)
        {
            EventTagCountRow etcr = new EventTagCountRow(tag);
            // The indexer overwrites any existing key, but the list always grows. Adding the same
            // name twice leaves the first row printed with its old counts, and setters then update
            // only the second row.
            tagNameToEventTagRowDict[tag.Name] = etcr;
            eventTagCountRowList.Add(etcr);
        }

        public void SetEventsRequiringTagCount(string tagName, int count)
        {
            // Each setter replaces the count rather than adding to it. It throws
            // KeyNotFoundException if the name was never passed to AddTag.
            tagNameToEventTagRowDict[tagName].eventsRequiringTagCount = count;
        }

        public void SetEventsExcludedByTagCount(string tagName, int count)
        {
            tagNameToEventTagRowDict[tagName].eventsExcludedByTagCount = count;
        }

        public void SetOptionsRequiringTagCount(string tagName, int count)
        {
            tagNameToEventTagRowDict[tagName].optionsRequiringTagCount = count;
        }

        public void SetOptionsExcludedByTagCount(string tagName, int count)
        {
            tagNameToEventTagRowDict[tagName].optionsExcludedByTagCount = count;
        }

        public void SetPotentialAwardedTagCount(string tagName, int count)
        {
            tagNameToEventTagRowDict[tagName].eventsAwardingTagCount = count;
        }

        public void SetPotentialRemovedTagCount(string tagName, int count)
        {
            tagNameToEventTagRowDict[tagName].eventsRemovingTagCount = count;
        }


        /// <summary>
        /// Builds a header line followed by one line per row, in the order AddTag was called. An
        /// empty report prints only the header.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine(EventTagCountRow.GetHeaderRow());

            foreach(EventTagCountRow etcr in eventTagCountRowList)
            {
                sb.AppendLine(etcr.ToString());
            }

            return sb.ToString();
        }
    }

    public class UnreachableEventRow
    {
        public string eventDefID;
        public List<string> missingTagList = new List<string>();
        /// <summary>
        /// The event ID is padded to 45 characters and the missing tags use the rest of the line.
        /// </summary>
        public static readonly string rowFormat = "{0,-45}| {1}";

        public UnreachableEventRow(string eventDefID)
        {
            this.eventDefID = eventDefID;
        }

        public static string GetHeaderRow()
        {
            string result = string.Format(rowFormat, 
                                                     "     EventDef",
                                                     "     MISSING TAGS");
            return result;
        }

        public override string ToString()
        {
            // For example, the tags "a" and "b" join into "a | b". An empty list leaves the second
            // column blank.
            string tagList = string.Join(" | ", missingTagList.ToArray());
            string row = string.Format(rowFormat,
                                       eventDefID,
                                       tagList);

            return row;
        }

        public void AddMissingTag(string tag)
        {
            missingTagList.Add(tag);
        }
    }

    public class UnreachableEventReport
    {
        public List<UnreachableEventRow> unreachableReportRowList = new List<UnreachableEventRow>();

        public UnreachableEventReport()
        {

        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(UnreachableEventRow.GetHeaderRow());

            foreach (UnreachableEventRow unreachableRow in unreachableReportRowList)
            {
                sb.AppendLine(unreachableRow.ToString());
            }

            return sb.ToString();
        }

        public void AddUnreachableEvent(UnreachableEventRow unreachableEventRow)
        {
            // Rows are kept in the order they are added, with no check for duplicate event IDs.
            unreachableReportRowList.Add(unreachableEventRow);
        }
    }
}
