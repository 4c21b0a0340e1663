/*
 * A weighted set of event results with a description, which can copy itself, validate itself and
 * write editor summaries. Validate needs a description, a result array and a positive weight.
 * ReportValidation builds its text from the set's own fields plus the report of each failing
 * result, using the prefix and tab strings the caller passes in. Editor summaries use
 * SimGameEventDef's indent and field-line helpers so that the nested result lines sit one level
 * under the set's header.
 */
using System.Collections.Generic;
using System.Text;

namespace BattleTech {
    public class SimGameEventResultSet : IValidator {

        /// <summary>
        /// Read by ToString and the editor summary, and rewritten in place by InlineInterpolate.
        /// </summary>
        public BaseDescriptionDef Description;
        /// <summary>
        /// Must be above zero for Validate to pass.
        /// </summary>
        public int Weight;
        public SimGameEventResult[] Results;

        public SimGameEventResultSet() { }

        /// <summary>
        /// DO NOT USE FOR COPYING RESULTS SETS WITH THE EVENT MANAGER
        /// USE SimGameEventManager.ClonePopUpEvent
        /// ***
        /// every SimGameEventResult gets copied correctly
        /// </summary>
        public static SimGameEventResultSet MakeCopy(SimGameEventResultSet originalResultSet) {
            // Description and Weight are assigned directly, while each result is duplicated
            // through its own Copy.
            SimGameEventResultSet copiedResultSet = new SimGameEventResultSet();
            copiedResultSet.Description = originalResultSet.Description;
            copiedResultSet.Weight = originalResultSet.Weight;

            List<SimGameEventResult> newResults = new List<SimGameEventResult>();

            // A null Results array in the original gives the copy an empty array, not null.
            if(originalResultSet.Results != null) {
                foreach (SimGameEventResult result in originalResultSet.Results) {

                    SimGameEventResult resultCopy = result.Copy();
                    newResults.Add(resultCopy);
                }
            }

            copiedResultSet.Results = newResults.ToArray();

            return copiedResultSet;
        }

        public bool Validate() {
            if (Description == null) return false;
            if (Results == null) return false;
            if (Weight <= 0) return false;

            return true;
        }

        public string ReportValidation(string prefix = "", string tabs = "") {
            StringBuilder validationReport = new StringBuilder();
            if (Validate()) return string.Empty;
            // A zero weight is reported as a set that can never be picked.
            if (Weight == 0) {
                validationReport.AppendLine(string.Format("{0}{1} Weight of 0 will never occur", tabs, prefix));
            }
            if (Description == null) {
                validationReport.AppendLine(string.Format("{0}{1} Set has no description", tabs, prefix));
            }
            if (Results == null) {
                validationReport.AppendLine(string.Format("{0}{1} Set has no result array", tabs, prefix));
                // show nothing, can't validate the results, due to no results
            } else {
                int atIndex = 0;
                // Only failing results are reported, each with a prefix that carries a RESULT
                // index.
                foreach (SimGameEventResult result in Results) {
                    if (!result.Validate()) {
                        validationReport.AppendLine(result.ReportValidation(prefix + "[RESULT: " + atIndex + "]", tabs + 1));
                        atIndex += 1;
                    }
                }
            }
            return validationReport.ToString();
        }

        public override string ToString() {
            // Gives the weight in parentheses, then the description name: weight 5 and name
            // "Ambush" give "(5)-Ambush".
            string infoString = string.Format("({0})-{1}", Weight, Description.Name);
            return infoString;
        }

        /// <summary>
        /// Appends the set id at indentLevel, then its weight, name and text one level deeper, then
        /// each result at that deeper level, with a \line marker after the header block and after
        /// each result.
        /// </summary>
        public void ToEditorSummaryString(StringBuilder editorSummary, int indentLevel) {
            string indent1 = SimGameEventDef.GetIndentionText(indentLevel);
            string indent2 = SimGameEventDef.GetIndentionText(indentLevel + 1);
            editorSummary.Append(SimGameEventDef.GetFieldLine(indent1, "ResultSet", Description.Id));
            editorSummary.Append(SimGameEventDef.GetFieldLine(indent2, "Weight", Weight));
            editorSummary.Append(SimGameEventDef.GetFieldLine(indent2, "Name", Description.Name));
            editorSummary.Append(SimGameEventDef.GetFieldLine(indent2, "Text", Description.Details));
            editorSummary.Append("\\line ");
            foreach (SimGameEventResult result in Results) {

                result.ToEditorSummaryString(editorSummary, indentLevel + 1);
                editorSummary.Append("\\line ");
            }
        }

        /// <summary>
        /// Only the description is interpolated; the results are left unchanged.
        /// </summary>
        public void InlineInterpolate(SimGameContext simGameContext) {
            Description.InlineInterpolate(simGameContext);
        }
    }
}
