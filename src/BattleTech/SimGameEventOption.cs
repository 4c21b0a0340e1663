/*
 * Gives one event option what the editor and the runtime need from it: copying, checking, a text
 * report of problems, an editor summary, and text interpolation against the sim game context. Each
 * of these walks the description and the two arrays, RequirementList and ResultSets, and hands the
 * work for each element to RequirementDef or SimGameEventResultSet.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace BattleTech
{
    /// <summary>
    /// One choice of an event: shown when every requirement in RequirementList holds; picking it
    /// draws one of ResultSets by weight (SimGameState.GetResultSet).
    /// </summary>
    [Serializable]
    public class SimGameEventOption : IValidator
    {
        public BaseDescriptionDef Description;

        public RequirementDef[] RequirementList;

        public SimGameEventResultSet[] ResultSets;

        public SimGameEventOption()
        {
        }

        /// <summary>
        /// Requirements and result sets are copied; the description is shared.
        /// </summary>
        public static SimGameEventOption MakeCopy(SimGameEventOption original)
        {
            // A null original gives a null copy, so callers can copy an optional option without
            // checking it first.
            if (original == null)
            {
                return null;
            }
            SimGameEventOption copy = new SimGameEventOption();
            copy.Description = original.Description;
            // A null RequirementList stays null in the copy rather than becoming an empty array,
            // and ResultSets is handled the same way below; each element goes through its type's
            // MakeCopy as it stands.
            if (original.RequirementList != null)
            {
                List<RequirementDef> requirements = new List<RequirementDef>();
                foreach (RequirementDef requirement in original.RequirementList)
                {
                    requirements.Add(RequirementDef.MakeCopy(requirement));
                }
                copy.RequirementList = requirements.ToArray();
            }
            if (original.ResultSets != null)
            {
                List<SimGameEventResultSet> resultSets = new List<SimGameEventResultSet>();
                foreach (SimGameEventResultSet resultSet in original.ResultSets)
                {
                    resultSets.Add(SimGameEventResultSet.MakeCopy(resultSet));
                }
                copy.ResultSets = resultSets.ToArray();
            }
            return copy;
        }

        public bool Validate()
        {
            // Requirements may be absent, but an option with no description or no result set is
            // invalid, since picking it must draw one of ResultSets.
            if (this.Description == null || this.ResultSets == null || this.ResultSets.Length == 0)
            {
                return false;
            }
            if (this.RequirementList != null)
            {
                foreach (RequirementDef requirement in this.RequirementList)
                {
                    // Null requirement entries are skipped here, while a null result set below
                    // makes the whole option invalid.
                    if (requirement != null && !requirement.Validate())
                    {
                        return false;
                    }
                }
            }
            foreach (SimGameEventResultSet resultSet in this.ResultSets)
            {
                if (resultSet == null || !resultSet.Validate())
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns an empty string when Validate passes. Otherwise it writes one line per problem,
        /// and nested problems are indented one tab deeper and carry their index in the prefix.
        /// </summary>
        public string ReportValidation(string prefix = "", string tabs = "")
        {
            if (this.Validate())
            {
                return string.Empty;
            }
            StringBuilder report = new StringBuilder();
            if (this.Description == null)
            {
                report.AppendLine(string.Format("{0}{1} Option has no description", tabs, prefix));
            }
            if (this.ResultSets == null || this.ResultSets.Length == 0)
            {
                report.AppendLine(string.Format("{0}{1} Option has no result sets", tabs, prefix));
            }
            else
            {
                for (int i = 0; i < this.ResultSets.Length; i++)
                {
                    if (this.ResultSets[i] == null)
                    {
                        report.AppendLine(string.Format("{0}{1} Option result set {2} is empty", tabs, prefix, i));
                    }
                    else if (!this.ResultSets[i].Validate())
                    {
                        // For example, prefix "Event A" and i = 1 give the nested prefix "Event
                        // A[Result Set: 1]", with tabs one level deeper.
                        report.AppendLine(this.ResultSets[i].ReportValidation(prefix + string.Format("[Result Set: {0}]", i), tabs + "\t"));
                    }
                }
            }
            if (this.RequirementList != null)
            {
                for (int i = 0; i < this.RequirementList.Length; i++)
                {
                    if (this.RequirementList[i] != null && !this.RequirementList[i].Validate())
                    {
                        report.AppendLine(this.RequirementList[i].ReportValidation(prefix + string.Format("[Requirement: {0}]", i), tabs + "\t"));
                    }
                }
            }
            return report.ToString();
        }

        public void ToEditorSummaryString(StringBuilder editorSummary, int indentLevel)
        {
            string indentText = SimGameEventDef.GetIndentionText(indentLevel);
            // A missing description writes a null name on the Option line instead of throwing.
            editorSummary.Append(SimGameEventDef.GetFieldLine(indentText, "Option", this.Description == null ? null : this.Description.Name));
            if (this.RequirementList != null)
            {
                foreach (RequirementDef requirement in this.RequirementList)
                {
                    // Requirements with nothing to check are left out of the summary.
                    if (requirement != null && requirement.HasRequirement())
                    {
                        requirement.ToEditorSummaryString(editorSummary, indentLevel + 1, false);
                    }
                }
            }
            if (this.ResultSets != null)
            {
                foreach (SimGameEventResultSet resultSet in this.ResultSets)
                {
                    // Result sets sit one indent level below the option line, the same as its
                    // requirements.
                    resultSet.ToEditorSummaryString(editorSummary, indentLevel + 1);
                }
            }
        }

        /// <summary>
        /// Rewrites the description and every result set in place with the context's values; the
        /// requirements are left as they are.
        /// </summary>
        public void InlineInterpolate(SimGameContext simGameContext)
        {
            if (this.Description != null)
            {
                this.Description.InlineInterpolate(simGameContext);
            }
            if (this.ResultSets != null)
            {
                foreach (SimGameEventResultSet resultSet in this.ResultSets)
                {
                    resultSet.InlineInterpolate(simGameContext);
                }
            }
        }
    }
}
