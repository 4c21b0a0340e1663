/*
 * Builds tag and event reports from a MetadataDatabase by running SQL over the EventDef and
 * TagSetTag tables, and writes them out as text files. GetTagEventSummaryReport registers every
 * tag, then fills six counts per tag through GetEventDefCountsForTagSet, once for each EventDef
 * tag-set column. GetUnreachableEventReport builds that summary first, then flags events that
 * require a tag no event awards. The Export methods replace any existing file at the given path or
 * the default one.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Utilities;

namespace BattleTech.Data
{
    public static class EventReports
    {
        /// <summary>
        /// The default paths are relative, so they resolve against the process's current working
        /// directory.
        /// </summary>
        public static readonly string tagEventSummaryReportPath = "Reports/TagEventSummaryReport.txt";
        public static readonly string unreachableEventsReport_IgnoreTagsPath = "Reports/UnreachableEventsReport_IgnoreTags.txt";
        public static readonly string unreachableEventsReportPath = "Reports/UnreachableEventsReport.txt";

        public static UnreachableEventReport GetUnreachableEventReport(this MetadataDatabase mdd)
        {
            var unreachableEventReport = new UnreachableEventReport();
            var tagEventSummaryReport = mdd.GetTagEventSummaryReport();

            // The ignore list is read in full before any event is examined, one tag name per line.
            // If the file is missing, File.ReadAllLines throws before any report is built.
            List<string> ignoreTagList = new List<string>(File.ReadAllLines(unreachableEventsReport_IgnoreTagsPath));

            // This returns only events whose required-tags tag set joins to at least one TagSetTag
            // row, each id once and in ascending order.
            var eventDefIDList = mdd.GetEventDefIDListWithTags("AllRequiredTagsTagSetID");
            foreach (var eventDefRow in eventDefIDList)
            {
                var unreachableEventRow = new UnreachableEventRow(eventDefRow.eventDefID);
                
                var eventDef = mdd.GetEventDef(eventDefRow.eventDefID);
                var tagSetTagList = mdd.GetTagSetTagsForSet(eventDef.AllRequiredTagsTagSetID);
                foreach (var tagSetTag in tagSetTagList)
                {
                    // An ignored tag never counts against an event, even when nothing awards it.
                    if (!ignoreTagList.Contains(tagSetTag.TagName))
                    {
                        // Example: an event requires tags A and B, A is on the ignore list, and
                        // B's awarding count is 0. The row then gets B as its single missing tag,
                        // and the event is reported as unreachable.
                        var eventTagCountRow = tagEventSummaryReport.tagNameToEventTagRowDict[tagSetTag.TagName];
                        if (eventTagCountRow.eventsAwardingTagCount == 0)
                        {
                            unreachableEventRow.AddMissingTag(tagSetTag.TagName);
                        }
                    }
                }
                
                if (unreachableEventRow.missingTagList.Count > 0)
                {
                    unreachableEventReport.AddUnreachableEvent(unreachableEventRow);
                }
            }

            return unreachableEventReport;
        }

        public static TagEventSummaryReport GetTagEventSummaryReport(this MetadataDatabase mdd)
        {
            var tagEventSummaryReport = new TagEventSummaryReport();

            // All tags are added first, so the summary also holds tags that appear in none of the
            // tag-set columns.
            List<Tag_MDD> tagList = mdd.GetAllTags();
            foreach (var tag in tagList)
            {
                tagEventSummaryReport.AddTag(tag);
            }

            // Each query returns only the tags found in that column's tag sets; tags absent from a
            // result are not touched by its loop.
            List<TagCountRow> tagCountRowList = mdd.GetEventDefCountsForTagSet("AllRequiredTagsTagSetID");
            foreach (var tagCountRow in tagCountRowList)
            {
                tagEventSummaryReport.SetEventsRequiringTagCount(tagCountRow.tagName, tagCountRow.tagCount);
            }

            tagCountRowList = mdd.GetEventDefCountsForTagSet("AllExcludedTagsTagSetID");
            foreach (var tagCountRow in tagCountRowList)
            {
                tagEventSummaryReport.SetEventsExcludedByTagCount(tagCountRow.tagName, tagCountRow.tagCount);
            }

            tagCountRowList = mdd.GetEventDefCountsForTagSet("AllOptionRequiredTagsTagSetID");
            foreach (var tagCountRow in tagCountRowList)
            {
                tagEventSummaryReport.SetOptionsRequiringTagCount(tagCountRow.tagName, tagCountRow.tagCount);
            }

            tagCountRowList = mdd.GetEventDefCountsForTagSet("AllOptionExcludedTagsTagSetID");
            foreach (var tagCountRow in tagCountRowList)
            {
                tagEventSummaryReport.SetOptionsExcludedByTagCount(tagCountRow.tagName, tagCountRow.tagCount);
            }

            tagCountRowList = mdd.GetEventDefCountsForTagSet("AllAwardedTagsTagSetID");
            foreach (var tagCountRow in tagCountRowList)
            {
                tagEventSummaryReport.SetPotentialAwardedTagCount(tagCountRow.tagName, tagCountRow.tagCount);
            }

            tagCountRowList = mdd.GetEventDefCountsForTagSet("AllRemovedTagsTagSetID");
            foreach (var tagCountRow in tagCountRowList)
            {
                tagEventSummaryReport.SetPotentialRemovedTagCount(tagCountRow.tagName, tagCountRow.tagCount);
            }

            return tagEventSummaryReport;
        }

        /// <summary>
        /// Accepts only non-empty names made of letters, digits and underscores. For example,
        /// "AllRequiredTagsTagSetID" passes, while a name containing a space, dot or quote fails.
        /// </summary>
        private static bool IsPlainColumnName(string columnName)
        {
            return !string.IsNullOrEmpty(columnName) && columnName.All(c => char.IsLetterOrDigit(c) || c == '_');
        }

        public static List<TagCountRow> GetEventDefCountsForTagSet(this MetadataDatabase mdd, string tagSetColumnName)
        {
            // The column name is spliced into the SQL text rather than bound as a parameter, so
            // anything other than a plain identifier yields an empty list instead of running a
            // query.
            if (!IsPlainColumnName(tagSetColumnName))
            {
                return new List<TagCountRow>();
            }

            // Joins each tag-set tag to the events that use that tag set in the named column, then
            // counts event rows per tag name. If three events share a tag set that holds tag X,
            // X's TagCount is 3.
            string sql = $"SELECT tst.TagName AS 'TagName', COUNT(ed.EventDefID) AS TagCount FROM TagSetTag tst INNER JOIN EventDef ed ON tst.TagSetID = ed.{tagSetColumnName} GROUP BY tst.TagName;";

            return mdd.Query<TagCountRow>(sql).ToList();
        }

        public static TagEventSummaryReport ExportTagEventSummaryReport(this MetadataDatabase mdd)
        {
            return mdd.ExportTagEventSummaryReport(tagEventSummaryReportPath);
        }

        public static TagEventSummaryReport ExportTagEventSummaryReport(this MetadataDatabase mdd, string tagEventSummaryReportPath)
        {
            // The report is fully built and formatted before the file is touched, so a failing
            // query leaves any old file in place.
            var report = mdd.GetTagEventSummaryReport();

            string reportText = report.ToString();

            if (File.Exists(tagEventSummaryReportPath))
            {
                File.Delete(tagEventSummaryReportPath);
            }

            File.WriteAllText(tagEventSummaryReportPath, reportText);

            return report;
        }

        public static List<EventDefIDRow> GetEventDefIDListWithTags(this MetadataDatabase mdd, string tagSetColumnName)
        {
            if (!IsPlainColumnName(tagSetColumnName))
            {
                return new List<EventDefIDRow>();
            }

            // DISTINCT removes repeats when one event's tag set holds several tags, so each event
            // id appears once.
            string sql = $"SELECT DISTINCT ed.EventDefID FROM EventDef ed INNER JOIN TagSetTag tst ON ed.{tagSetColumnName} = tst.TagSetID ORDER BY ed.EventDefID;";

            return mdd.Query<EventDefIDRow>(sql).ToList();
        }

        public static UnreachableEventReport ExportUnreachableEventsReport(this MetadataDatabase mdd)
        {
            return mdd.ExportUnreachableEventsReport(unreachableEventsReportPath);
        }

        public static UnreachableEventReport ExportUnreachableEventsReport(this MetadataDatabase mdd, string unreachableEventsReportPath)
        {
            // As with the tag summary, the report is built before any old file is deleted, and the
            // report is returned along with the file being written.
            var report = mdd.GetUnreachableEventReport();

            string reportText = report.ToString();

            if (File.Exists(unreachableEventsReportPath))
            {
                File.Delete(unreachableEventsReportPath);
            }

            File.WriteAllText(unreachableEventsReportPath, reportText);

            return report;
        }
    }
}
