/*
 * Passes when one encounter object appears as either the acting or the affected object of an
 * encounter object message. The object is identified by reference, by required tags, or both. It
 * reuses the static guid and tag helpers from EncounterObjectMessageConditional, applying the same
 * reference and tag set to both sides and joining the sides with OR. Validation requires the
 * reference or the tag set to be set, since leaving both empty would accept every encounter object
 * message.
 */
using ZENVORIA.Util;
using System.Collections.Generic;
using BattleTech.Serialization;

namespace BattleTech.Framework
{
    [SerializableContract("ObjectInvolvedConditional")]
    public class ObjectInvolvedConditional : DesignConditional
    {
        /// <summary>
        /// An empty reference accepts any guid, which leaves the tag set to do the filtering.
        /// </summary>
        [SerializableMember(SerializationTarget.All)]
        public EncounterObjectRef involvedObject = new EncounterObjectRef();

        /// <summary>
        /// The involved object must carry every one of these tags. An empty set skips the tag check
        /// on both sides.
        /// </summary>
        [SerializableMember(SerializationTarget.All)]
        public ZENVORIA.Collections.TagSet involvedObjectRequiredTags = new ZENVORIA.Collections.TagSet();

        public override bool Evaluate(MessageCenterMessage message, string responseName)
        {
            if (message is EncounterObjectMessage inMessage)
            {
                var actingObjectGuidMatches = EncounterObjectMessageConditional.GuidMatches(involvedObject, inMessage.actingObjectGuid);
                var actingObjectInTagSet = EncounterObjectMessageConditional.TagSetMatches(inMessage.actingObjectGuid, involvedObjectRequiredTags, combat);
                var affectedObjectGuidMatches = EncounterObjectMessageConditional.GuidMatches(involvedObject, inMessage.affectedObjectGuid);
                var affectedObjectInTagSet = EncounterObjectMessageConditional.TagSetMatches(inMessage.affectedObjectGuid, involvedObjectRequiredTags, combat);
                // Each side must pass both its guid and tag checks on its own. A guid match on the
                // acting side cannot combine with a tag match on the affected side. Example:
                // reference set, no tags, acting guid matches, affected guid differs: the acting
                // side passes, so the result is true.
                var passed = (actingObjectGuidMatches && actingObjectInTagSet) || (affectedObjectGuidMatches && affectedObjectInTagSet);
                if (passed)
                {
                    LogEvaluationPassed("The object was involved.", responseName);
                }
                else
                {
                    LogEvaluationFailed("The object was NOT involved.", responseName);
                }
                return passed;
            }
            // A message of any other type fails here, with a logged reason.
            LogEvaluationFailed("This was not an EncounterObjectMessage.", responseName);
            return false;
        }

        public override List<EncounterObjectValidationEntry> Validate(Dictionary<string, EncounterObjectGameLogic> encounterObjectDict, EncounterObjectGameLogic containingObject)
        {
            var list = base.Validate(encounterObjectDict, containingObject);
            // An unset reference is a wildcard, so only a set reference is validated.
            if (involvedObject.HasGuid)
            {
                list.AddRange(involvedObject.Validate(encounterObjectDict, containingObject, "ObjectInvolvedConditional.InvolvedObject"));
            }

            // With both fields empty, every encounter object message would count as involving the
            // object, so that setup is reported as an error.
            if (!involvedObject.HasGuid && involvedObjectRequiredTags.Count == 0)
            {
                var entry = new EncounterObjectValidationEntry();
                entry.encounterObject = containingObject;
                entry.validationError = string.Format("{0} - You must set a reference or required tagset for one of the following fields: involvedObject, involvedObjectRequiredTags", "ObjectInovlvedConditional");
                list.Add(entry);
            }

            return list;
        }

        public override void ReattachReferences(Dictionary<string, EncounterObjectGameLogic> encounterObjectDictionary)
        {
            base.ReattachReferences(encounterObjectDictionary);
            involvedObject.ReattachReference(encounterObjectDictionary);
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
