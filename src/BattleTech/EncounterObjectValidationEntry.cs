/*
 * Builds validation entries that pair an offending object with a readable error string. Each
 * factory fills in a fixed message template from the object, a display name and a field name.
 * PrependMessagesWithContainerName can then rewrite a collected list so every message starts with
 * the name of its container.
 */
using System.Collections.Generic;
using BattleTech.Framework;
using ZENVORIA.Collections;
using UnityEngine;

namespace BattleTech
{
    /// <summary>
    /// Contains metadata on something that needs to be accounted for before the encounter object is considered 'valid'
    /// </summary>
    public class EncounterObjectValidationEntry
    {
        /// <summary>
        /// Object the error belongs to; game-logic factories store their EncounterObjectGameLogic
        /// here.
        /// </summary>
        public UnityEngine.MonoBehaviour encounterObject;
        /// <summary>
        /// Finished message text; PrependMessagesWithContainerName changes it in place.
        /// </summary>
        public string validationError;

        // When set as an invalid value for a string, will signify that we must be set to another value
        public static readonly string INVALID_UNSET = "INVALID_UNSET";

        /// <summary>
        /// Uses the Unity object's name, so an object named "Lance" with message "no units" gives
        /// "Lance - no units".
        /// </summary>
        public static EncounterObjectValidationEntry GenericMonoBehaviourError(MonoBehaviour gameObject, string message)
        {
            EncounterObjectValidationEntry entry = new EncounterObjectValidationEntry
            {
                encounterObject = gameObject,
                validationError = $"{gameObject.name} - {message}"
            };

            return entry;
        }

        /// <summary>
        /// Adds the object's guid in brackets after its name, so objects that share a name can
        /// still be told apart.
        /// </summary>
        public static EncounterObjectValidationEntry GenericGameLogicError(EncounterObjectGameLogic encounterObject, string message)
        {
            EncounterObjectValidationEntry entry = new EncounterObjectValidationEntry
            {
                encounterObject = encounterObject,
                validationError = $"{encounterObject.name}[{encounterObject.encounterObjectGuid}] - {message}"
            };

            return entry;
        }

        /// <summary>
        /// Delegates with INVALID_UNSET as the forbidden value, e.g. "Chunk - field guid must be
        /// valid. It can not be INVALID_UNSET".
        /// </summary>
        public static EncounterObjectValidationEntry CanNotBeInvalidUnset(EncounterObjectGameLogic encounterObject, string name, string fieldName)
        {
            EncounterObjectValidationEntry entry = CanNotBeSpecificValue(encounterObject, name, fieldName, INVALID_UNSET);
            return entry;
        }

        public static EncounterObjectValidationEntry CanNotBeSpecificValue(EncounterObjectGameLogic encounterObject, string name, string fieldName, string value)
        {
            EncounterObjectValidationEntry entry = new EncounterObjectValidationEntry
            {
                encounterObject = encounterObject,
                validationError = $"{name} - field {fieldName} must be valid. It can not be {value}"
            };

            return entry;
        }

        /// <summary>
        /// Unlike the game-logic error, these factories use the name argument rather than the
        /// object's own name, and they omit the guid.
        /// </summary>
        public static EncounterObjectValidationEntry MissingRequiredField(EncounterObjectGameLogic encounterObject, string name, string fieldName)
        {
            EncounterObjectValidationEntry entry = new EncounterObjectValidationEntry
            {
                encounterObject = encounterObject,
                validationError = $"{name} - is missing the required field {fieldName}"
            };

            return entry;
        }

        public static EncounterObjectValidationEntry TagSetCantBeEmpty(EncounterObjectGameLogic encounterObject, string name, string fieldName)
        {
            EncounterObjectValidationEntry entry = new EncounterObjectValidationEntry
            {
                encounterObject = encounterObject,
                validationError = $"{name} - must have at least one tag in the TagSet named {fieldName}"
            };

            return entry;
        }

        /// <summary>
        /// The text says exactly one tag, so it covers both an empty set and a set with too many
        /// tags.
        /// </summary>
        public static EncounterObjectValidationEntry TagSetCanOnlyHaveOneEntry(EncounterObjectGameLogic encounterObject, string name, string fieldName)
        {
            EncounterObjectValidationEntry entry = new EncounterObjectValidationEntry
            {
                encounterObject = encounterObject,
                validationError = $"{name} - must have exactly one tag in the TagSet named {fieldName}"
            };

            return entry;
        }

        /// <summary>
        /// Both values are formatted with string interpolation, so min 1 and current 0 give "...
        /// needs to be at least [1] - curValue[0]".
        /// </summary>
        public static EncounterObjectValidationEntry RequiredMinimumValue(EncounterObjectGameLogic encounterObject, string name, string fieldName, object minValue, object curValue)
        {
            EncounterObjectValidationEntry entry = new EncounterObjectValidationEntry
            {
                encounterObject = encounterObject,
                validationError = $"{name} - the field {fieldName} needs to be at least [{minValue}] - curValue[{curValue}]"
            };

            return entry;
        }

        /// <summary>
        /// Add 'containerName' to the beginning of all messages
        /// </summary>
        /// <param name="responseValidationErrors"></param>
        /// <param name="containerName"></param>
        public static void PrependMessagesWithContainerName(List<EncounterObjectValidationEntry> responseValidationErrors, string containerName)
        {
            for (int i = 0; i < responseValidationErrors.Count; i++)
            {
                // No separator is inserted: "Chunk" plus "X - msg" becomes "ChunkX - msg". An
                // empty list is left unchanged.
                responseValidationErrors[i].validationError = containerName + responseValidationErrors[i].validationError;
            }
        }
    }
}
