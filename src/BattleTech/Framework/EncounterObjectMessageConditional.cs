/*
 * Filters encounter object messages by their acting and affected objects. Each side can be pinned
 * to a referenced object, required to carry a set of encounter tags, both, or neither. Evaluate
 * runs the two public static helpers on each side and passes only when all four checks hold. Any
 * other message type fails. ObjectInvolvedConditional reuses the same helpers but joins the two
 * sides with OR. Validation requires at least one of the four fields to be set, and reports the
 * case where every encounter object message would pass.
 */
using System;
using System.Collections.Generic;
using BattleTech;
using ZENVORIA.Collections;
using ZENVORIA.Util;
using BattleTech.Serialization;

namespace BattleTech.Framework
{
    [SerializableContract("EncounterObjectMessageConditional")]
    public class EncounterObjectMessageConditional : DesignConditional
    {
        /// <summary>
        /// An empty reference means any acting object passes the guid check.
        /// </summary>
        [SerializableMember(SerializationTarget.All)]
        public EncounterObjectRef actingObject = new EncounterObjectRef();

        /// <summary>
        /// The acting object must carry every one of these tags. An empty set skips the tag check.
        /// </summary>
        [SerializableMember(SerializationTarget.All)]
        public TagSet actingObjectRequiredTags = new TagSet();

        /// <summary>
        /// Same roles as the acting pair of fields, applied to the message's affected object.
        /// </summary>
        [SerializableMember(SerializationTarget.All)]
        public EncounterObjectRef affectedObject = new EncounterObjectRef();

        [SerializableMember(SerializationTarget.All)]
        public TagSet affectedObjectRequiredTags = new TagSet();

        public override bool Evaluate(MessageCenterMessage message, string responseName)
        {
            base.Evaluate(message, responseName);
            if (message is EncounterObjectMessage inMessage)
            {
                // All four checks run before anything is logged, so the returned result does not
                // depend on which failure gets reported.
                var actingObjectGuidMatches = GuidMatches(actingObject, inMessage.actingObjectGuid);
                var actingObjectInTagSet = TagSetMatches(inMessage.actingObjectGuid, actingObjectRequiredTags, combat);
                var affectedObjectGuidMatches = GuidMatches(affectedObject, inMessage.affectedObjectGuid);
                var affectedObjectInTagSet = TagSetMatches(inMessage.affectedObjectGuid, affectedObjectRequiredTags, combat);
                // Only the first failing check is logged, in the order acting guid, acting tags,
                // affected guid, affected tags, even when several fail.
                if (!actingObjectGuidMatches)
                {
                    LogEvaluationFailed("Acting guid didn't match.", responseName);
                }
                else if (!actingObjectInTagSet)
                {
                    LogEvaluationFailed("Acting tag set didn't match.", responseName);
                }
                else if (!affectedObjectGuidMatches)
                {
                    LogEvaluationFailed("Affected guid didn't match.", responseName);
                }
                else if (!affectedObjectInTagSet)
                {
                    LogEvaluationFailed("Affected tag set didn't match.", responseName);
                }
                else
                {
                    LogEvaluationPassed("Acting and affected ", responseName);
                }

                return actingObjectGuidMatches && actingObjectInTagSet && affectedObjectGuidMatches && affectedObjectInTagSet;
            }

            // A message of any other type returns false without logging a failure, unlike
            // ObjectInvolvedConditional.
            return false;
        }

        /// <summary>
        /// Returns true when the reference has no guid, so it matches anyone. Otherwise the message
        /// guid must be non-empty and must either equal the reference guid or start with it.
        /// Example: reference "abc" matches message guids "abc" and "abc-1", but not "xab" or an
        /// empty string.
        /// </summary>
        public static bool GuidMatches(EncounterObjectRef encounterObjectRef, string guid)
        {
            var guidMatches = false;
            
            // If we can refer to anybody then don't check...
            if (!encounterObjectRef.HasGuid)
            {
                guidMatches = true;
            }
            else if (!string.IsNullOrEmpty(guid))
            {
                // Otherwise, check and see if they match...
                if (guid == encounterObjectRef.EncounterObjectGuid || guid.StartsWith(encounterObjectRef.EncounterObjectGuid))
                {
                    guidMatches = true;
                }
            }

            return guidMatches;
        }

        /// <summary>
        /// Returns true when no tags are required. Otherwise the guid must be non-empty, it must
        /// resolve to an item in the combat registry, and that item's encounter tags must contain
        /// every required tag. Example: required {a, b} against item tags {a, b, c} passes, but
        /// against {a} it fails. An unknown guid also fails.
        /// </summary>
        public static bool TagSetMatches(string objectGuid, TagSet objectRequiredTags, CombatGameState combat)
        {
            var objectInTagSet = false;

            // If we don't require anything, then don't bother doing anything...
            if (objectRequiredTags.Count == 0)
            {
                objectInTagSet = true;
            }
            else if (!string.IsNullOrEmpty(objectGuid))
            {
                // Otherwise, get the object and see if it's in the list...
                var itemByGuid = combat.ItemRegistry.GetItemByGUID(objectGuid);
                if (itemByGuid != null)
                {
                    if (itemByGuid.EncounterTags.ContainsAll(objectRequiredTags))
                    {
                        objectInTagSet = true;
                    }
                }
            }
            
            return objectInTagSet;
        }

        public override List<EncounterObjectValidationEntry> Validate(Dictionary<string, EncounterObjectGameLogic> encounterObjectDict, EncounterObjectGameLogic containingObject)
        {
            var list = base.Validate(encounterObjectDict, containingObject);
            // Only set references are validated. An empty reference acts as a wildcard, not an
            // error.
            if (actingObject.HasGuid)
            {
                list.AddRange(actingObject.Validate(encounterObjectDict, containingObject, "EncounterObjectMessageConditional.ActingObject"));
            }
            if (affectedObject.HasGuid)
            {
                list.AddRange(affectedObject.Validate(encounterObjectDict, containingObject, "EncounterObjectMessageConditional.AffectedObject"));
            }

            // With all four fields empty, every encounter object message would pass, so that setup
            // is reported as an error that includes this conditional's name.
            if (!actingObject.HasGuid && actingObjectRequiredTags.Count == 0
                                      && !affectedObject.HasGuid && affectedObjectRequiredTags.Count == 0)
            {
                var entry = new EncounterObjectValidationEntry();
                entry.encounterObject = containingObject;
                entry.validationError = string.Format("{0} - You must set a reference or required tagset for one of the following fields: actingObject, actingObjectRequiredTags, affectedObject, or affectedObjectRequiredTags", name);
                list.Add(entry);
            }

            return list;
        }

        public override void ReattachReferences(Dictionary<string, EncounterObjectGameLogic> encounterObjectDictionary)
        {
            base.ReattachReferences(encounterObjectDictionary);
            // Both references are reattached even though only those with a guid are validated
            // above.
            actingObject.ReattachReference(encounterObjectDictionary);
            affectedObject.ReattachReference(encounterObjectDictionary);
        }

        public override int Size()
        {
            int num = 0;
            return num;
        }
        
        public override void Save(SerializationStream stream)
        {
        }
        
        public override void Load(SerializationStream stream)
        {
        }
    }
}
