/*
 * Defines a simulation-game event: its scope, weight, description, primary and additional
 * requirements, extra event objects and the options a player can pick, loaded from JSON through
 * JSONSerializationUtility. Validate gives a yes or no answer for the whole tree. ReportValidation
 * reruns the same checks to build an indented, prefixed message that descends into each failing
 * requirement, object and option. The static helpers build RTF-style text lines, which this type's
 * and SimGameEventResult's ToEditorSummaryString methods append to one shared StringBuilder, with
 * nesting shown by tab indentation. The ISaveable members do nothing, so the definition itself
 * takes no part in serialization streams.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BattleTech.Serialization;
using fastJSON;
using ZENVORIA.Util;

namespace BattleTech
{
    public class SimGameEventDef : IJsonTemplated, ISaveable, IValidator
    {
        /// <summary>
        /// Static, so every event definition shares one instance, and JsonIgnore keeps it out of
        /// each event's JSON.
        /// </summary>
        [JsonIgnore]
        public static SimGameSubstitutionListDef simGameConstants = new SimGameSubstitutionListDef();

        /// <summary>
        /// Indent unit for the editor summary: GetIndentionText repeats indentChar indentCount
        /// times per nesting level.
        /// </summary>
        [JsonIgnore]
        public static readonly int indentCount = 1;
        [JsonIgnore]
        public static readonly char indentChar = '\t';

        /// <summary>
        /// Each value is numbered explicitly, so each name keeps a fixed integer value.
        /// </summary>
        [SerializableEnum("SimGameEventDefSimEventType")]
        public enum SimEventType
        {
            NORMAL = 0,
            MORALE = 1,
            UNSELECTABLE = 2,
            FUNERAL = 3
        }

        public enum EventPublishState
        {
            UNPUBLISHED,
            READY_FOR_REVIEW,
            PUBLISHED
        }

        public enum EventValidationState
        {
            UNTESTED,
            FAILED_VALIDATION,
            PASSED_VALDATION
        }

        /// <summary>
        /// Weight starts at 1 instead of the int default of 0, and Description is never null right
        /// after construction.
        /// </summary>
        public SimGameEventDef()
        {
            this.Description = new BaseDescriptionDef();
            this.Weight = 1;
        }

        /// <summary>
        /// Requirements and each option are copied through their MakeCopy methods. The description
        /// and the additional requirement and object arrays keep the caller's references, so later
        /// changes to those arrays show through here. A null options array stays null, which
        /// Validate then rejects.
        /// </summary>
        public SimGameEventDef(SimGameEventDef.EventPublishState publishState, SimEventType eventType, EventScope scope, BaseDescriptionDef description, RequirementDef reqs, RequirementDef[] additionalReqs, SimGameEventObject[] objects, SimGameEventOption[] options, int weight)
        {
            this.PublishState = publishState;
            this.EventType = eventType;
            this.Scope = scope;
            this.Description = description;
            this.Requirements = RequirementDef.MakeCopy(reqs);
            this.AdditionalRequirements = additionalReqs;
            this.AdditionalObjects = objects;
            this.Weight = weight;
            if (options == null) {
                Options = null;
            } else {
                List<SimGameEventOption> options_Mod = new List<SimGameEventOption>();
                foreach (SimGameEventOption option in options) {
                    SimGameEventOption option_Copy = SimGameEventOption.MakeCopy(option);
                    options_Mod.Add(option_Copy);
                }
                this.Options = options_Mod.ToArray();
            }
        }

        public BaseDescriptionDef Description { get; private set; }

        [JsonSerialized]
        public EventScope Scope { get; private set; }

        [JsonSerialized]
        public int Weight { get; private set; }

        public RequirementDef Requirements { get; private set; }

        public RequirementDef[] AdditionalRequirements { get; private set; }

        public SimGameEventObject[] AdditionalObjects { get; private set; }

        public SimGameEventOption[] Options { get; private set; }

        public EventPublishState PublishState { get; private set; }

        public SimGameEventDef.EventValidationState ValidationState {get; private set;}
        public SimGameEventDef.SimEventType EventType { get; private set; }
        /// <summary>
        /// Fills this existing instance in place from the JSON text instead of returning a new one.
        /// </summary>
        public void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON(this, json);
        }

        /// <summary>
        /// Builds a throwaway definition with one placeholder at every nested level (option, result
        /// set, result, requirement, tag sets, a one-slot stat array). The serialized output
        /// therefore shows the full field layout; the instance itself is not kept.
        /// </summary>
        public string GenerateJSONTemplate()
        {
            SimGameEventDef test = new SimGameEventDef();
            test.Description = new BaseDescriptionDef();
            test.Options = new SimGameEventOption[] { new SimGameEventOption() };
            test.Options[0].Description = new BaseDescriptionDef();
            test.Options[0].RequirementList = new RequirementDef[] { new RequirementDef() };
            test.Options[0].ResultSets = new SimGameEventResultSet[] { new SimGameEventResultSet() };
            test.Options[0].ResultSets[0].Description = new BaseDescriptionDef();
            test.Options[0].ResultSets[0].Results = new SimGameEventResult[] { new SimGameEventResult() };
            test.Options[0].ResultSets[0].Results[0].Requirements = new RequirementDef();
            test.Options[0].ResultSets[0].Results[0].Stats = new SimGameStat[1];
            test.Options[0].ResultSets[0].Results[0].AddedTags = new ZENVORIA.Collections.TagSet();
            test.Options[0].ResultSets[0].Results[0].RemovedTags = new ZENVORIA.Collections.TagSet();
            test.AdditionalObjects = new SimGameEventObject[1];
            test.AdditionalObjects[0].Requirements = new RequirementDef();
            test.AdditionalRequirements = new RequirementDef[1];
            test.AdditionalRequirements[0] = new RequirementDef();
            test.Requirements = new RequirementDef();
            return test.ToJSON();
        }

        public string ToJSON()
        {
            return JSONSerializationUtility.ToJSON(this);
        }

        /// <summary>
        /// Load, LoadComplete and Save are empty, so nothing of the definition is written to or
        /// read from a SerializationStream.
        /// </summary>
        public void Load(SerializationStream stream)
        {
        }

        public void LoadComplete()
        {
        }

        public void Save(SerializationStream stream)
        {
        }

        /// <summary>
        /// Together with Size returning 0, this reports that the definition has nothing to save.
        /// </summary>
        public bool ShouldSave()
        {
            return false;
        }

        public int Size()
        {
            return 0;
        }

        /// <summary>
        /// Fails fast, returning false at the first broken rule. A null Description, a scope of
        /// None, a null Options array, any failing requirement or option, or an additional object
        /// that fails its own Validate all make the event invalid. So does an additional object
        /// whose scope is not SecondaryMech, SecondaryMechWarrior or TertiaryMechWarrior. A null
        /// Requirements or null additional arrays are allowed, and an empty Options array passes.
        /// </summary>
        public bool Validate()
        {
            if (Description == null)
            {
                return false;
            }

            if (Scope == EventScope.None)
            {
                return false;
            }

            if (Requirements != null && !Requirements.Validate())
            {
                return false;
            }

            if (AdditionalRequirements != null)
            {
                foreach (RequirementDef def in AdditionalRequirements)
                {
                    if (!def.Validate())
                    {
                        return false;
                    }
                }
            }

            if (AdditionalObjects != null)
            {
                foreach (SimGameEventObject obj in AdditionalObjects)
                {
                    if (!obj.Validate())
                    {
                        return false;
                    }

                    if (obj.Scope != EventScope.SecondaryMech &&
                        obj.Scope != EventScope.SecondaryMechWarrior && 
                        obj.Scope != EventScope.TertiaryMechWarrior)
                    {
                        return false;
                    }
                }
            }

            if (Options != null)
            {
                foreach (SimGameEventOption option in Options)
                {
                    if (!option.Validate())
                    {
                        return false;
                    }
                }
            }
            else
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns an empty string for a valid event. Otherwise it repeats each Validate rule but
        /// collects every failure instead of stopping at the first; nested reports get the extended
        /// prefix and one more tab.
        /// </summary>
        public string ReportValidation(string prefix = "", string tabs = "")
        {
            if (Validate())
                return string.Empty;

            StringBuilder result = new StringBuilder();

            // Without a description the prefix is replaced rather than extended, since there is no
            // Id to add.
            if (Description == null)
            {
                prefix = "[NO DESCRIPTIONDEF]";
            }
            else
            {
                prefix += string.Format("[{0}]", Description.Id);
            }
            result.Append(string.Format("{0}{1} Event has failed validation \n", tabs, prefix));

            if (Scope == EventScope.None)
            {
                result.AppendLine(string.Format("{0}{1} Sim Game Event has no set scope", tabs, prefix));
            }

            if (Requirements != null && !Requirements.Validate())
            {
                result.AppendLine(Requirements.ReportValidation(prefix + "[Primary Requirement]", tabs + "\t"));
            }

            // Each index counts every entry, passing or not, so it matches the array position. For
            // example, with three additional requirements where only the second fails, the label
            // reads [Additional Requirement: 1].
            int verificationIndex = 0;
            if (AdditionalRequirements != null)
            {
                verificationIndex = 0;
                foreach (RequirementDef def in AdditionalRequirements)
                {
                    if (!def.Validate())
                    {
                        result.AppendLine(def.ReportValidation(prefix + string.Format("[Additional Requirement: {0}]", verificationIndex), tabs + "\t"));
                    }
                    verificationIndex++;
                }
            }

            if (AdditionalObjects != null)
            {
                verificationIndex = 0;
                foreach (SimGameEventObject obj in AdditionalObjects)
                {
                    if (!obj.Validate())
                    {
                        result.AppendLine(obj.ReportValidation(prefix + string.Format("[Additional Object: {0}]", verificationIndex), tabs + "\t"));
                    }

                    // Scope is checked even when the object's own Validate already failed, so one
                    // object can add two lines to the report.
                    if (obj.Scope != EventScope.SecondaryMech &&
                        obj.Scope != EventScope.SecondaryMechWarrior && 
                        obj.Scope != EventScope.TertiaryMechWarrior)
                    {
                        result.AppendLine(string.Format("{0}{1}[Additional Object: {2}] has an invalid scope."
                            , tabs, prefix, verificationIndex));
                    }
                    verificationIndex++;
                }
            }

            if (Options != null)
            {
                verificationIndex = 0;
                foreach (SimGameEventOption option in Options)
                {
                    if (!option.Validate())
                    {
                        result.AppendLine(option.ReportValidation(prefix + string.Format("[Option: {0}]", verificationIndex), tabs + "\t"));
                    }
                    verificationIndex++;
                }
            }
            else
            {
                result.AppendLine(string.Format("{0}{1} No options at all."
                    , tabs, prefix));
            }
            return result.ToString();
        }


        /// <summary>
        /// Editor-only setters for PublishState and ValidationState, whose setters are otherwise
        /// private.
        /// </summary>
        public void EDITOR_SetPublishState(EventPublishState state)
        {
            this.PublishState = state;
        }

        public void EDITOR_SetValidationState(SimGameEventDef.EventValidationState state)
        {
            this.ValidationState = state;
        }

        /// <summary>
        /// Example: level 2 gives indentCount 1 times 2, so two tab characters; level 0 gives an
        /// empty string.
        /// </summary>
        public static string GetIndentionText(int indentLevel)
        {
            string indentText = new String(indentChar, indentCount * indentLevel);
            return indentText;
        }

        /// <summary>
        /// Emits RTF control words after the indent: bold and underline on, the bracketed field
        /// name, both off, then a line break.
        /// </summary>
        public static string GetHeaderLine(string indentText, string fieldName)
        {
            string line = string.Format("{0}\\b \\ul [{1}]\\ul0 \\b0 \\line "
                ,indentText, fieldName);
            return line;
        }

        /// <summary>
        /// Returns an empty string for null data or data whose text is empty, so absent fields
        /// vanish from the summary; callers wanting a visible placeholder pass text such as NONE.
        /// </summary>
        public static string GetFieldLine(string indentText, string fieldName, object data)
        {
            if (data == null
                || string.IsNullOrEmpty(data.ToString()))
            {
                return string.Empty;
            }

            // Braces are escaped because RTF uses them for groups, carriage returns are dropped,
            // and each newline becomes an RTF line break. Example: text a, CR, LF, b becomes
            // a\line b, and Weight 3 at level 1 yields a tab, bold underlined [Weight], two
            // spaces, 3 and \line.
            data = data.ToString()
                .Replace("{", "\\{")
                .Replace("}", "\\}")
                .Replace("\r", string.Empty)
                .Replace("\n", "\\line ");

            string line = string.Format("{0}\\b \\ul [{1}]\\ul0 \\b0  {2}\\line "
                , indentText, fieldName, data);
            return line;
        }

        /// <summary>
        /// Appends in a fixed order: Scope, Weight, the description, the primary requirement, each
        /// additional requirement, then each option, with an RTF line break after each block. The
        /// flag passed to requirement summaries is false for the primary requirement and true for
        /// the additional ones.
        /// </summary>
        public void ToEditorSummaryString(StringBuilder editorSummary, int indentLevel)
        {
            string indentText = GetIndentionText(indentLevel);
            editorSummary.Append(GetFieldLine(indentText, "Scope", Scope));
            editorSummary.Append(GetFieldLine(indentText, "Weight", Weight));
            Description.ToEditorSummaryString(editorSummary, indentLevel);
            editorSummary.Append("\\line ");
            Requirements.ToEditorSummaryString(editorSummary, indentLevel, false);
            editorSummary.Append("\\line ");
            foreach (RequirementDef requirementDef in AdditionalRequirements)
            {
                requirementDef.ToEditorSummaryString(editorSummary, indentLevel, true);
                editorSummary.Append("\\line ");
            }
            foreach (SimGameEventOption gameEventOption in Options)
            {
                gameEventOption.ToEditorSummaryString(editorSummary, indentLevel);
                editorSummary.Append("\\line ");
            }
        }

        /// <summary>
        /// The struct and IConvertible constraints cannot limit the type to enums at compile time,
        /// so a non-enum type throws ArgumentException before any parsing. Any exception from
        /// Enum.Parse, for example on unknown or null text, is swallowed. The method then returns
        /// false with enumValue left at the type's default value.
        /// </summary>
        public static bool EnumTryParse<EnumType>(string enumText, out EnumType enumValue)
                where EnumType : struct, IConvertible
        {
            if (!typeof(EnumType).IsEnum)
            {
                throw new ArgumentException("EnumType must be an enumerated type");
            }

            enumValue = new EnumType();
            bool tryResult = true;
            try
            {
                enumValue = (EnumType) Enum.Parse(typeof(EnumType), enumText);
            }
            catch
            {
                tryResult = false;
            }
            return tryResult;
        }

        /// <summary>
        /// Interpolates the description first and then each option against the same context,
        /// changing this definition in place.
        /// </summary>
        public void InlineInterpolate(SimGameContext simGameContext)
        {
            this.Description.InlineInterpolate(simGameContext);
            foreach (SimGameEventOption option in Options)
            {
                option.InlineInterpolate(simGameContext);
            }
        }
    }
}
