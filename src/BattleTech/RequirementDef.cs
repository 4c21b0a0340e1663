/*
 * Describes a requirement as a scope plus required tags, excluded tags and statistic comparisons,
 * and supports copying, validating and summarising it. The parameterless constructor starts every
 * collection empty, and the copy constructor builds on it, filling in whatever the source has.
 * Validate and ReportValidation check the same two rules; ReportValidation turns each failure into
 * a line of text. ToEditorSummaryString and ToString render the contents.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Result_SimGameEvents;
using ZENVORIA.Collections;

namespace BattleTech
{
    /// <summary>
    /// What an object of Scope must have: all RequirementTags, none of the ExclusionTags, and every
    /// RequirementComparison true of its statistics (SimGameState.MeetsRequirements).
    /// </summary>
    [Serializable]
    public class RequirementDef : IValidator
    {
        public EventScope Scope;

        public TagSet RequirementTags;

        public TagSet ExclusionTags;

        public List<ComparisonDef> RequirementComparisons;

        public RequirementDef()
        {
            this.RequirementTags = new TagSet();
            this.ExclusionTags = new TagSet();
            this.RequirementComparisons = new List<ComparisonDef>();
        }

        /// <summary>
        /// Chaining to the parameterless constructor means a null collection in the source leaves
        /// an empty one here rather than null.
        /// </summary>
        public RequirementDef(RequirementDef other)
            : this()
        {
            this.Scope = other.Scope;
            if (other.RequirementTags != null)
            {
                this.RequirementTags = new TagSet(other.RequirementTags);
            }
            if (other.ExclusionTags != null)
            {
                this.ExclusionTags = new TagSet(other.ExclusionTags);
            }
            if (other.RequirementComparisons != null)
            {
                foreach (ComparisonDef comparison in other.RequirementComparisons)
                {
                    // Null entries stay null so indexes match the source; other entries go through
                    // ComparisonDef.Copy.
                    this.RequirementComparisons.Add(comparison == null ? null : comparison.Copy());
                }
            }
        }

        /// <summary>
        /// Null in, null out.
        /// </summary>
        public static RequirementDef MakeCopy(RequirementDef original)
        {
            return original == null ? null : new RequirementDef(original);
        }

        public RequirementDef Copy()
        {
            return new RequirementDef(this);
        }

        /// <summary>
        /// Scope alone does not count: the result is true only when at least one tag set or the
        /// comparison list is non-empty.
        /// </summary>
        public bool HasRequirement()
        {
            return (this.RequirementTags != null && this.RequirementTags.Count > 0)
                || (this.ExclusionTags != null && this.ExclusionTags.Count > 0)
                || (this.RequirementComparisons != null && this.RequirementComparisons.Count > 0);
        }

        public bool Validate()
        {
            // Scope None fails. A null or empty comparison list passes, but each listed comparison
            // must be non-null and name a statistic in obj.
            if (this.Scope == EventScope.None)
            {
                return false;
            }
            if (this.RequirementComparisons != null)
            {
                foreach (ComparisonDef comparison in this.RequirementComparisons)
                {
                    if (comparison == null || string.IsNullOrEmpty(comparison.obj))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        public string ReportValidation(string prefix = "", string tabs = "")
        {
            // A valid definition gives an empty string; otherwise each failure becomes its own
            // line.
            if (this.Validate())
            {
                return string.Empty;
            }
            StringBuilder report = new StringBuilder();
            if (this.Scope == EventScope.None)
            {
                report.AppendLine(string.Format("{0}{1} Requirement has no scope set", tabs, prefix));
            }
            if (this.RequirementComparisons != null)
            {
                for (int i = 0; i < this.RequirementComparisons.Count; i++)
                {
                    ComparisonDef comparison = this.RequirementComparisons[i];
                    if (comparison == null || string.IsNullOrEmpty(comparison.obj))
                    {
                        // Comparisons are numbered from 0 by list position, so a bad entry at
                        // index 2 is reported as comparison 2.
                        report.AppendLine(string.Format("{0}{1} Requirement comparison {2} names no statistic", tabs, prefix, i));
                    }
                }
            }
            return report.ToString();
        }

        public void ToEditorSummaryString(StringBuilder editorSummary, int indentLevel, bool isAdditional)
        {
            // The requirement line uses the given indent, and every field under it sits one level
            // deeper; isAdditional only changes the header label.
            string indentText = SimGameEventDef.GetIndentionText(indentLevel);
            string nextIndentText = SimGameEventDef.GetIndentionText(indentLevel + 1);
            editorSummary.Append(SimGameEventDef.GetFieldLine(indentText, isAdditional ? "Additional Requirement" : "Requirement", this.Scope));
            editorSummary.Append(SimGameEventDef.GetFieldLine(nextIndentText, "Required Tags", this.RequirementTags));
            editorSummary.Append(SimGameEventDef.GetFieldLine(nextIndentText, "Excluded Tags", this.ExclusionTags));
            if (this.RequirementComparisons != null)
            {
                foreach (ComparisonDef comparison in this.RequirementComparisons)
                {
                    // Each comparison gets its own line, null entries included.
                    editorSummary.Append(SimGameEventDef.GetFieldLine(nextIndentText, "Comparison", comparison));
                }
            }
        }

        public override string ToString()
        {
            // The output gives the scope, the required tags after +, the excluded tags after -,
            // and then the comparison count, which reads 0 when the list is null.
            return string.Format("{0}: +[{1}] -[{2}] {3} comparisons", this.Scope, this.RequirementTags, this.ExclusionTags,
                this.RequirementComparisons == null ? 0 : this.RequirementComparisons.Count);
        }
    }
}
