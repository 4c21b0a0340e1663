/*
 * One action that an event result triggers: an action type, a main value, the bracketed constant
 * that produced the value if there was one, and optional extra string arguments. Event editor text
 * is the main way in and out. FromEditorString parses a pipe-separated line, resolves bracketed
 * constants through SimGameEventDef.simGameConstants and collects errors, and ToEditorString
 * writes the same layout back. Numeric values are kept as strings and converted on demand by
 * GetIntValue or GetFloatValue. Copy builds a new object with the same fields for use in copied
 * result sets.
 */
using BattleTech.Common;
using BattleTech.Serialization;
using System;
using System.Collections.Generic;
using System.Text;

namespace BattleTech {
    [Serializable]
    [SerializableContract("SimGameResultAction")]
    public class SimGameResultAction : ICopyable<SimGameResultAction> {
        /// <summary>
        /// Separates the type, the value and the extra arguments in editor text, both when writing
        /// and when splitting. A value that contains this character is therefore read back as extra
        /// fields.
        /// </summary>
        const char ACTION_SEPARATOR_CHAR = '|';

        [SerializableEnum("ActionType")]
        public enum ActionType {
            MechWarrior_AddRoster,
            MechWarrior_AddHiring,
            MechWarrior_Kill, // MechWarriorName
            MechWarrior_Fire, // MechWarriorName
            MechWarrior_Callsign,
            MechWarrior_HealAll, // LeftMechBay
            MechWarrior_SetTimeout,
            Mech_RepairAll, // MechRepairAction 
            Mech_Damage_Location, // MechDamageAction
            Mech_AddRoster,
            Contract_IgnoreMissionResults, // value: contract name id
            Company_TravelTime, // CompanyTravelTimeAction
            Company_TravelTo, // CompanyTravelToAction
            Equipment_AddRandom_POSTLAUNCH, // ArbitraryParts
            Ship_SetRepairState, // DropshipRepairAction  - DEPRECATED
            StarSystem_SetActiveDef, // StarSystemSetActive
            System_PlayVideo,
            System_StartContract, // GenerateContractBasedOn???
            System_AddContract, // AddContractTo
            System_StartNonProceduralContract,
            System_CreateCommander, // CreateRandomCommander
            System_SimGameCharacterVisible, // ToggleSimGameCharacterVisible
            System_UpdateMilestones, // UpdateMilestoneToStatus
            System_SetContractScope, // SetOverrideInventoryAndContracts
            System_SetDropship,
            System_SetTargetBreadcrumbSystem, // SetTargetSystem
            System_SetObjective, // ChangeCurrentObjective
            System_StartConversation, // StartConversation
            System_AddStartingRoster,
            System_PauseNotification,
            System_StartCredits,
            System_ResetContracts, // ResetCurrentContracts
            System_ShowCampaignResults,
            System_ShowTitleCard,
            StarSystem_SetCurBreadcrumbOverride, // SetBreadcrumb
            Ship_AddUpgrade, //AddShipModule 
            System_ToggleIgnoredContractTargets, // ToggleIgnoredContractTargetFactions
            System_ToggleIgnoredContractEmployers, // ToggleIgnoredContractAttackers
            System_AddDisplayedFaction, // AddDisplayedFaction
            System_RemoveDisplayedFaction // RemoveDisplayedFaction
        }

        [SerializableMember(SerializationTarget.SaveGame)]
        public ActionType Type;

        [SerializableMember(SerializationTarget.SaveGame)]
        public string value;

        [SerializableMember(SerializationTarget.SaveGame)]
        public string valueConstant; // stores the constant [...] so we can re-serialize later.

        /// <summary>
        /// Every field after the second in the editor text, trimmed, or null when there are none.
        /// </summary>
        [SerializableMember(SerializationTarget.SaveGame)]
        public string[] additionalValues;

        public SimGameResultAction() {
        }

        public float GetFloatValue() {
            // float.Parse throws when value is null or not a number in the current culture's
            // format.
            float floatValue = float.Parse(value);
            return floatValue;
        }

        public int GetIntValue() {
            // Throws on a null, non-integer or out-of-range value; a value such as "2.5" fails
            // here.
            int intValue = int.Parse(value);
            return intValue;
        }

        /// <summary>
        /// Builds a new action with the same type, value and constant, passing additionalValues
        /// through CopyUtils.CopyArrayByReference.
        /// </summary>
        public SimGameResultAction Copy() {
            return new SimGameResultAction() {
                Type = this.Type,
                value = this.value,
                valueConstant = this.valueConstant,
                additionalValues = Utilities.CopyUtils.CopyArrayByReference(this.additionalValues)
            };
        }

        public string ToEditorString() {
            string actionString = string.Empty;
            string valueString = (string.IsNullOrEmpty(value))? string.Empty:value.ToString();// show existing value rather than stored valueConstant
            // Prefers valueConstant when it is set, so a value loaded from "[Name]" is written
            // back as "[Name]" rather than as the resolved text.
            string constantString = (string.IsNullOrEmpty(valueConstant))? valueString : valueConstant; 
            // Example: Type Company_TravelTime, value "3" and additionalValues {"a","b"} give
            // "Company_TravelTime|3|a|b".
            actionString = string.Format("{0}{2}{1}", Type, constantString, ACTION_SEPARATOR_CHAR);
            if (additionalValues != null) {
                for (int atIndex = 0; atIndex < additionalValues.Length; atIndex++) {
                    actionString += string.Format("{1}{0}", additionalValues[atIndex],ACTION_SEPARATOR_CHAR);
                }
            }
            return actionString;
        }

        /// <summary>
        /// Returns a new action or null. Errors from parsing the type and the value go into a
        /// private list first and are merged into validationResults afterwards, so any error drops
        /// the action while every message still reaches the caller. A blank line returns null and
        /// adds no message.
        /// </summary>
        public static SimGameResultAction FromEditorString(string line, EventEditorValidationResults validationResults) {
            SimGameResultAction ret = null;
            EventEditorValidationResults workingResults = new EventEditorValidationResults();
            line = line.Trim();
            // MechWarrior_AddRoster|Male_NORM_2_Plot_Aiden_Pryde|Dead
            if (string.IsNullOrEmpty(line) == false) {
                string[] lineParts = line.Split(ACTION_SEPARATOR_CHAR); // fields are separated by pipe
                // A line without a pipe, such as "Mech_RepairAll", fails here with a single error.
                if (lineParts.Length >= 2) {
                    // if we don't have a type at least, don't even try
                    SimGameResultAction action = new SimGameResultAction();
                    string actionTypeString = lineParts[0].Trim();
                    string actionValueString = lineParts[1].Trim();
                    // part[0] will always be the type or we don't process it
                    ActionType type;
                    // An unknown type is reported but parsing continues, so a bad value on the
                    // same line is reported too.
                    if (SimGameEventDef.EnumTryParse(actionTypeString, out type)) {
                        action.Type = type;
                    } else {
                        string missing = string.Format("Action.Type Unable to parse enum[{0}]", actionTypeString);
                        workingResults.AddValidationMessage(EventEditorValidationMessageType.Error, missing);
                    }
                    int intValue = 0;
                    // The checks run in this order: a bracketed constant, then anything containing
                    // a dot as a float, then an integer, then any other non-empty text.
                    if (actionValueString.StartsWith("[") && actionValueString.EndsWith("]")) {
                        // non-interpolated string: [string]
                        string constString = actionValueString.Substring(1, actionValueString.Length - 2).Trim();
                        // A missing constant leaves value unset and adds an error, yet
                        // valueConstant still records the bracketed text.
                        SimGameSubstitution substitution = SimGameEventDef.simGameConstants.GetConstant(constString);
                        if (substitution == null) {
                            string missing = string.Format("Comparison.Value - Constant not found [{0}].", constString);
                            workingResults.AddValidationMessage(EventEditorValidationMessageType.Error, missing);
                        } else {
                            action.value = substitution.value;
                        }
                        action.valueConstant = actionValueString;
                    } else if (actionValueString.Contains(".")) {
                        float floatValue = 0;
                        if (float.TryParse(actionValueString, out floatValue)) {
                            action.value = actionValueString;
                        } else {
                            string missing = string.Format("Action.Value Unable to parse float[{0}]", actionValueString);
                            workingResults.AddValidationMessage(EventEditorValidationMessageType.Error, missing);
                        }

                    }
                    else if (int.TryParse(actionValueString, out intValue)) {
                        // int
                        action.value = actionValueString;
                    } else if (string.IsNullOrEmpty(actionValueString) == false) {
                        // string is okay
                        action.value = actionValueString;
                    } else {
                        // Reached only when the value field is empty, as in "Mech_RepairAll|".
                        string missing = string.Format("Action.Value can not be blank.", actionValueString);
                        workingResults.AddValidationMessage(EventEditorValidationMessageType.Error, missing);
                    }

                    if (!workingResults.HasErrors()) {
                        ret = action;
                    }
                    validationResults.AddRange(workingResults);
                    if (ret != null) {
                        // get additional params in a List<string>
                        ret.additionalValues = null;
                        List<string> additionalValues = new List<string>();
                        // Extra arguments start at the third field: "Company_TravelTime|2.5|x | y"
                        // gives value "2.5" and additionalValues {"x","y"}.
                        for (int atIndex = 2; atIndex < lineParts.Length; atIndex++) {
                            additionalValues.Add(lineParts[atIndex].Trim());
                        }
                        // An empty list leaves additionalValues null rather than an empty array.
                        if (additionalValues.Count > 0) {
                            ret.additionalValues = additionalValues.ToArray();
                        }
                    }
                } else {
                    string infoString = string.Format("Action must have at least two fields [{0}]", line);
                    validationResults.AddValidationMessage(EventEditorValidationMessageType.Error, infoString);
                }
            }
            return ret;
        }

        /// <summary>
        /// Writes one Action field line at indentLevel that holds the ToEditorString text.
        /// </summary>
        public void ToEditorSummaryString(StringBuilder editorSummary, int indentLevel) {
            string indent1 = SimGameEventDef.GetIndentionText(indentLevel);
            string indent2 = SimGameEventDef.GetIndentionText(indentLevel + 1);
            editorSummary.Append(SimGameEventDef.GetFieldLine(indent1, "Action", this.ToEditorString()));
        }
    }
}
