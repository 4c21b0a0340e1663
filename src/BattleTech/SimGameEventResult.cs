/*
 * Defines the outcome of a sim-game event and the follow-up events it can schedule.
 * SimGameEventResult bundles a scope, requirements, tags to add and remove, stat changes, actions
 * and forced events, plus a temporary flag with a duration; every field is marked for save-game
 * serialization. Copy builds a new result, Validate and ReportValidation apply the same three
 * rules, and ToEditorSummaryString writes an RTF-style summary using SimGameEventDef's helpers.
 * SimGameForcedEvent names another event to trigger after a wait window with a probability. It
 * round-trips through a five-field, pipe-separated editor line that is checked against a static
 * list of known event IDs.
 */
using System;
using System.Collections.Generic;
using System.Text;
using BattleTech.Common;
using BattleTech.Serialization;
using ZENVORIA.Collections;
using fastJSON;
using UnityEngine;
using Utilities;

namespace BattleTech
{
    [Serializable]
    [SerializableContract("SimGameEventResult")]
    public class SimGameEventResult : IValidator, ICopyable<SimGameEventResult>
    {
        [SerializableMember(SerializationTarget.SaveGame)]
        public EventScope Scope;
        [SerializableMember(SerializationTarget.SaveGame)]
        public RequirementDef Requirements;
        [SerializableMember(SerializationTarget.SaveGame)]
        public TagSet AddedTags;
        [SerializableMember(SerializationTarget.SaveGame)]
        public TagSet RemovedTags;
        [SerializableMember(SerializationTarget.SaveGame)]
        public SimGameStat[] Stats;
        [SerializableMember(SerializationTarget.SaveGame)]
        public SimGameResultAction[] Actions;
        [SerializableMember(SerializationTarget.SaveGame)]
        public SimGameForcedEvent[] ForceEvents;
        /// <summary>
        /// When true, Validate requires ResultDuration to be greater than 0.
        /// </summary>
        [SerializableMember(SerializationTarget.SaveGame)]
        public bool TemporaryResult;
        [SerializableMember(SerializationTarget.SaveGame)]
        public int ResultDuration;

        public SimGameEventResult()
        {
        }

        /// <summary>
        /// Reads from a fresh Copy() of the source rather than from the source itself, so every
        /// field is assigned from that copy. Requirements, for example, ends up as a new Copy() of
        /// the source's requirement instead of being shared.
        /// </summary>
        protected void CopySourceIntoMe(SimGameEventResult copySource)
        {
            // ICopyable pattern
            SimGameEventResult anotherCopy = copySource.Copy();

            Scope = anotherCopy.Scope;
            Requirements = anotherCopy.Requirements;
            AddedTags = anotherCopy.AddedTags;
            RemovedTags = anotherCopy.RemovedTags;
            Stats = anotherCopy.Stats;
            Actions = anotherCopy.Actions;
            ForceEvents = anotherCopy.ForceEvents;
            TemporaryResult = anotherCopy.TemporaryResult;
            ResultDuration = anotherCopy.ResultDuration;
        }

        /// <summary>
        /// Scope, the flag and the duration are value copies, and Requirements is copied through
        /// its own Copy, with null staying null. Both tag sets are rebuilt with the TagSet
        /// constructor. Stats goes through CopyUtils.CopyArrayByReference, while Actions and
        /// ForceEvents go through CopyUtils.CopyArray.
        /// </summary>
        public SimGameEventResult Copy()
        {
            return new SimGameEventResult
            {
                Scope = this.Scope,
                Requirements = (this.Requirements == null) ? null : Requirements.Copy(),
                AddedTags = new TagSet(this.AddedTags),
                RemovedTags = new TagSet(this.RemovedTags),
                Stats = CopyUtils.CopyArrayByReference(this.Stats),
                Actions = CopyUtils.CopyArray(this.Actions),
                ForceEvents = CopyUtils.CopyArray(this.ForceEvents),
                TemporaryResult = this.TemporaryResult,
                ResultDuration = this.ResultDuration,
            };
        }

        /// <summary>
        /// Returns false at the first failure: a requirement that does not validate, any stat that
        /// does not validate, or a temporary result with a duration of 0 or less. Requirements is
        /// expected to be non-null here, while a null Stats array is simply skipped.
        /// </summary>
        public bool Validate()
        {
            if (!Requirements.Validate())
            {
                return false;
            }

            if (Stats != null)
            {
                foreach (SimGameStat stat in Stats)
                {
                    if (!stat.Validate())
                    {
                        return false;
                    }
                }
            }

            // Example: TemporaryResult true with ResultDuration 0 fails, and with ResultDuration 3
            // it passes; a non-temporary result ignores the duration.
            if (TemporaryResult && (ResultDuration <= 0))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns an empty string when valid; otherwise it writes one block per failing rule. The
        /// requirement block is a header line followed by the requirement's own report one tab
        /// deeper. Each failing stat is labelled with its array position, so a failing third stat
        /// reads [Stat: 2].
        /// </summary>
        public string ReportValidation(string prefix = "", string tabs = "")
        {
            if (Validate())
                return string.Empty;

            StringBuilder result = new StringBuilder();

            if (!Requirements.Validate())
            {
                result.AppendLine(string.Format("{0}{1} Sim Game Event Result has a bad requirement", tabs, prefix));
                result.AppendLine(Requirements.ReportValidation(prefix, tabs + '\t'));
            }

            if (Stats != null)
            {
                int statIndex = 0;
                foreach (SimGameStat stat in Stats)
                {
                    if (!stat.Validate())
                    {
                        result.AppendLine(stat.ReportValidation(prefix + "[Stat: " + statIndex + "]", tabs + '\t'));
                    }
                    statIndex++;
                }
            }

            if (TemporaryResult && (ResultDuration <= 0))
            {
                result.AppendLine(string.Format("{0}{1} A temporary Sim Game Event Result requires a duration", tabs, prefix));
            }

            return result.ToString();
        }

        /// <summary>
        /// Example: a temporary result with scope SecondaryMech prints (Temp) SecondaryMech;
        /// otherwise only the scope name is printed.
        /// </summary>
        public override string ToString()
        {
            string result = TemporaryResult ? "(Temp) " + Scope : Scope.ToString();
            
            return result;
        }

        /// <summary>
        /// Writes the scope on its own line, then the details one indent deeper. Requirements are
        /// shown only for RandomMech results: the requirement summary when one is present, NONE
        /// otherwise. Because GetFieldLine drops empty values, stats, forced events and actions
        /// print an explicit NONE line when null or empty. Added and removed tag sets appear only
        /// when their text is non-empty.
        /// </summary>
        public void ToEditorSummaryString(StringBuilder editorSummary, int indentLevel)
        {
            string indentText = SimGameEventDef.GetIndentionText(indentLevel);
            string nextIndentText = SimGameEventDef.GetIndentionText(indentLevel + 1);
            editorSummary.Append(SimGameEventDef.GetFieldLine(indentText, "Result", Scope));
            if (Scope == EventScope.RandomMech)
            {
                if (Requirements != null && Requirements.HasRequirement())
                {
                    Requirements.ToEditorSummaryString(editorSummary, indentLevel + 1, false);
                }
                else
                {
                    editorSummary.Append(SimGameEventDef.GetFieldLine(nextIndentText, "Requirement", "NONE"));
                }
            }
            // Temporary and Duration lines appear only for temporary results.
            if (TemporaryResult)
            {
                editorSummary.Append(SimGameEventDef.GetFieldLine(nextIndentText, "Temporary", TemporaryResult));
                editorSummary.Append(SimGameEventDef.GetFieldLine(nextIndentText, "Duration", ResultDuration));
            }
            editorSummary.Append(SimGameEventDef.GetFieldLine(nextIndentText, "Added Tags", AddedTags));
            editorSummary.Append(SimGameEventDef.GetFieldLine(nextIndentText, "Removed Tags", RemovedTags));
            if (Stats != null && Stats.Length > 0)
            {
                foreach (SimGameStat stat in Stats)
                {
                    stat.ToEditorSummaryString(editorSummary, indentLevel + 1);
                }
            }
            else
            {
                editorSummary.Append(SimGameEventDef.GetFieldLine(nextIndentText, "Stats", "NONE"));
            }
            if (ForceEvents != null && ForceEvents.Length > 0)
            {
                foreach (SimGameForcedEvent forcedEvent in ForceEvents)
                {
                    forcedEvent.ToEditorSummaryString(editorSummary, indentLevel + 1);
                }
            }
            else
            {
                editorSummary.Append(SimGameEventDef.GetFieldLine(nextIndentText, "ForceEvents", "NONE"));
            }
            if (Actions != null && Actions.Length > 0)
            {
                foreach (SimGameResultAction action in Actions)
                {
                    action.ToEditorSummaryString(editorSummary, indentLevel + 1);
                }
            }
            else
            {
                editorSummary.Append(SimGameEventDef.GetFieldLine(nextIndentText, "Actions", "NONE"));
            }

        }
    }


    [Serializable]
    [SerializableContract("SimGameForcedEvent")]
    public class SimGameForcedEvent : ICopyable<SimGameForcedEvent>
    {
        [SerializableMember(SerializationTarget.SaveGame)]
        public EventScope Scope;
        [SerializableMember(SerializationTarget.SaveGame)]
        public string EventID;
        [SerializableMember(SerializationTarget.SaveGame)]
        public int MinDaysWait;
        [SerializableMember(SerializationTarget.SaveGame)]
        public int MaxDaysWait;
        [SerializableMember(SerializationTarget.SaveGame)]
        public int Probability;
        [SerializableMember(SerializationTarget.SaveGame)]
        public bool RetainPilot;

        /// <summary>
        /// Static list of event IDs that FromEditorString accepts, shared by all callers. It starts
        /// empty, and while it is empty every non-empty EventID is reported as unknown.
        /// </summary>
        [JsonIgnore]
        public static List<string> eventDefList = new List<string>();

        public SimGameForcedEvent()
        {
        }

        /// <summary>
        /// Every field is a value type or a string, so a member-wise copy gives an independent
        /// forced event.
        /// </summary>
        public SimGameForcedEvent Copy()
        {
            return new SimGameForcedEvent
            {
                Scope = this.Scope,
                EventID = this.EventID,
                MinDaysWait = this.MinDaysWait,
                MaxDaysWait = this.MaxDaysWait,
                Probability = this.Probability,
                RetainPilot = this.RetainPilot
            };
        }

        /// <summary>
        /// Writes Scope|EventID|MinDaysWait|MaxDaysWait|Probability, the same five fields in the
        /// same order that FromEditorString reads. RetainPilot is not part of the line, so a parsed
        /// event leaves it false.
        /// </summary>
        public string ToEditorString()
        {
            string lineText = string.Empty;
            lineText = String.Format("{0}|{1}|{2}|{3}|{4}",
                this.Scope, this.EventID, this.MinDaysWait, this.MaxDaysWait, this.Probability);
            return lineText;
        }

        /// <summary>
        /// Parses one editor line back into a forced event. A blank or whitespace-only line returns
        /// null with no message, and a line without exactly five pipe-separated parts adds one
        /// error and returns null. Otherwise every field is checked and each problem goes into a
        /// local result set, which is merged into validationResults at the end; the event is
        /// returned only if that set holds no errors.
        /// </summary>
        public static SimGameForcedEvent FromEditorString(string line, EventEditorValidationResults validationResults)
        {
            SimGameForcedEvent result = null;
            EventEditorValidationResults voteResults = new EventEditorValidationResults();
            line = line.Trim();
            if (!string.IsNullOrEmpty(line))
            {
                // Example: " SecondaryMech | evt | 2 | 5 | 50 " splits into five parts and yields
                // scope SecondaryMech, EventID evt, a wait of 2 to 5 days and probability 50,
                // provided evt is in eventDefList.
                string[] parts = line.Split(new[] { '|' });
                if (parts.Length == 5)
                {
                    SimGameForcedEvent forcedEvent = new SimGameForcedEvent();

                    EventScope scope = EventScope.None;
                    string scopeText = parts[0].Trim();
                    // On failure the scope stays None and an error is recorded; parsing continues
                    // so that all field problems are reported together.
                    if (SimGameEventDef.EnumTryParse(scopeText, out scope))
                    {
                        forcedEvent.Scope = scope;
                    }
                    else
                    {
                        string errorMsg = string.Format("ForcedEvent.Scope - unable to parse scope [{0}]"
                            , scopeText);
                        voteResults.AddValidationMessage(EventEditorValidationMessageType.Error, errorMsg);
                    }
                    forcedEvent.EventID = parts[1].Trim();
                    // An empty ID is reported as a missing required field; a non-empty ID that
                    // eventDefList does not contain is reported as not found.
                    if (string.IsNullOrEmpty(forcedEvent.EventID))
                    {
                        string errorMsg = string.Format("ForcedEvent.EventID - [{0}] does not seem to exist in the events folder."
                            , forcedEvent.EventID);
                        voteResults.AddRequiredFieldMessage("EventID", EventEditorValidationMessageType.Error);
                    }
                    else if (!eventDefList.Contains(forcedEvent.EventID))
                    {
                        string errorMsg = string.Format("ForcedEvent.EventID - [{0}] does not seem to exist in the events folder."
                            , forcedEvent.EventID);
                        voteResults.AddValidationMessage(EventEditorValidationMessageType.Error, errorMsg);
                    }
                    // An unparsable number leaves the field at 0 and records an error, which then
                    // keeps the event from being returned.
                    int minDays = 0;
                    string minDaysText = parts[2].Trim();
                    if (int.TryParse(minDaysText, out minDays))
                    {
                        forcedEvent.MinDaysWait = minDays;
                    }
                    else
                    {
                        string errorMsg = string.Format("ForcedEvent.MinDays - unable to parse int [{0}]"
                            , minDaysText);
                        voteResults.AddValidationMessage(EventEditorValidationMessageType.Error, errorMsg);
                    }
                    int maxDays = 0;
                    string maxDaysText = parts[3].Trim();
                    if (int.TryParse(maxDaysText, out maxDays))
                    {
                        forcedEvent.MaxDaysWait = maxDays;
                    }
                    else
                    {
                        string errorMsg = string.Format("ForcedEvent.MaxDays - unable to parse int [{0}]"
                            , maxDaysText);
                        voteResults.AddValidationMessage(EventEditorValidationMessageType.Error, errorMsg);
                    }
                    
                    int probability = 0;
                    string probabilityText = parts[4].Trim();
                    if (int.TryParse(probabilityText, out probability))
                    {
                        forcedEvent.Probability = probability;
                    }
                    else
                    {
                        string errorMsg = string.Format("ForcedEvent.Probability - unable to parse int [{0}]"
                            , probabilityText);
                        voteResults.AddValidationMessage(EventEditorValidationMessageType.Error, errorMsg);
                    }

                    // voteResults is merged in both cases, so on any error the caller receives
                    // every message along with a null event.
                    if (!voteResults.HasErrors())
                    {
                        result = forcedEvent;
                    }
                    validationResults.AddRange(voteResults);
                }
                else
                {
                    string errorMsg = string.Format("ForcedEvent must have 5 fields. [{0}]"
                        , line);
                    validationResults.AddValidationMessage(EventEditorValidationMessageType.Error, errorMsg);
                }

            }
            return result;
        }

        /// <summary>
        /// Adds a single ForcedEvent line at the given indent, holding the pipe-separated editor
        /// text.
        /// </summary>
        public void ToEditorSummaryString(StringBuilder editorSummary, int indentLevel)
        {
            string indentText = SimGameEventDef.GetIndentionText(indentLevel);
            string nextIndentText = SimGameEventDef.GetIndentionText(indentLevel + 1);
            editorSummary.Append(SimGameEventDef.GetFieldLine(indentText, "ForcedEvent", ToEditorString()));
        }
    }

}
