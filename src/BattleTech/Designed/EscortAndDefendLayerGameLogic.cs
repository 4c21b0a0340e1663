/*
 * Encounter layer logic that chains three objective chunks: when the escort chunk's objective
 * reports success, it publishes Activate signals to the defend and destroy chunks. The success
 * handler is registered with messageMemory in AlwaysInit and subscribed to OnObjectiveSucceeded
 * messages when the layer enters its active state. The chunk references are validated, sized,
 * saved and loaded after the base layer data, in the order escort, defend, destroy. JSON
 * conversion passes the whole object to JSONSerializationUtility.
 */
using System;
using System.Collections.Generic;
using BattleTech.Framework;
using BattleTech.Serialization;
using fastJSON;
using ZENVORIA.Logging;
using ZENVORIA.Util;
using UnityEngine;
using Logger = ZENVORIA.Logging.Logger;
using Object = UnityEngine.Object;

namespace BattleTech.Designed
{
    [SerializableContract("EscortAndDefendLayerGameLogic")]
    public class EscortAndDefendLayerGameLogic : EncounterLayerData
    {
        /// <summary>
        /// Its guid is the objective id that OnEscortCompleted compares incoming success messages
        /// against.
        /// </summary>
        [SerializableMember(SerializationTarget.All)]
        public EscortChunkRef escortChunk = new EscortChunkRef();

        /// <summary>
        /// This chunk and the destroy chunk below are activated only when the escort objective
        /// succeeds.
        /// </summary>
        [SerializableMember(SerializationTarget.All)]
        public DefendXUnitsChunkRef defendXUnitsChunk = new DefendXUnitsChunkRef();

        [SerializableMember(SerializationTarget.All)]
        public DestroyXUnitsChunkRef destroyXUnitsChunk = new DestroyXUnitsChunkRef();

        /// <summary>
        /// Read from the chunk reference on every access, so these guids follow whatever the chunk
        /// refs hold after loading or editing.
        /// </summary>
        public string escortObjectiveGuid => escortChunk.EncounterObjectGuid;
        public string defendUnitChunkGuid => defendXUnitsChunk.EncounterObjectGuid;
        public string destroyXUnitChunkGuid => destroyXUnitsChunk.EncounterObjectGuid;

        /// <summary>
        /// Shared by all instances and excluded from both serializers.
        /// </summary>
        [NonSerialized]
        [JsonIgnore]
        private static readonly ILog logger = Logger.GetLogger("EncounterLogic");
        
        public override void AlwaysInit(CombatGameState combat)
        {
            base.AlwaysInit(combat);
            
            messageMemory.TrackMethod(MessageCenterMessageType.OnObjectiveSucceeded, OnEscortCompleted);
        }

        public override void OnEnterActive()
        {
            base.OnEnterActive();
            messageMemory.AddSubscription(MessageCenterMessageType.OnObjectiveSucceeded, OnEscortCompleted);
        }
        
        private void OnEscortCompleted(MessageCenterMessage message)
        {
            // The message is cast to ObjectiveSucceeded and its guid compared with the escort
            // chunk's guid, so success of any other objective is ignored.
            ObjectiveSucceeded objective = message as ObjectiveSucceeded;

            if (objective.ObjectiveGuid == this.escortObjectiveGuid)
            {
                logger.Log("Escort completed. Activating defend objective.");
                // Defend is signalled before destroy, and both signals come from the same success
                // message.
                Combat.MessageCenter.PublishMessage(new SignalGameLogic(this.defendUnitChunkGuid, SignalType.Activate));
                Combat.MessageCenter.PublishMessage(new SignalGameLogic(this.destroyXUnitChunkGuid, SignalType.Activate));
            }
        }

        public override List<EncounterObjectValidationEntry> Validate(Dictionary<string, EncounterObjectGameLogic> encounterObjectDict)
        {
            // Starts from the base layer's errors and appends each chunk's errors in field order;
            // the string passed in lets each chunk name its field in its messages.
            List<EncounterObjectValidationEntry> responseValidationErrors = base.Validate(encounterObjectDict);
            
            responseValidationErrors.AddRange(escortChunk.Validate(encounterObjectDict, this, "escortChunk"));
            responseValidationErrors.AddRange(defendXUnitsChunk.Validate(encounterObjectDict, this, "defendXUnitsChunk"));
            responseValidationErrors.AddRange(destroyXUnitsChunk.Validate(encounterObjectDict, this, "destroyXUnitsChunk"));

            return responseValidationErrors;
        }

        public override int Size()
        {
            // Adds each chunk's size to the base size, in the same order that Save writes them.
            int num = base.Size();
            num += escortChunk.Size();
            num += defendXUnitsChunk.Size();
            num += destroyXUnitsChunk.Size();
            return num;
        }

        public override bool ShouldSave()
        {
            // Returns true unconditionally, so this layer is always saved.
            return true;
        }

        public override void Save(SerializationStream stream)
        {
            base.Save(stream);

            escortChunk.Save(stream);
            defendXUnitsChunk.Save(stream);
            destroyXUnitsChunk.Save(stream);
        }

        public override void Load(SerializationStream stream)
        {
            // Reads the base data and then the chunks in the same order Save wrote them;
            // reordering either side would read one chunk's data as another's.
            base.Load(stream);

            escortChunk.Load(stream);
            defendXUnitsChunk.Load(stream);
            destroyXUnitsChunk.Load(stream);
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            // A fresh instance carries only the default chunk references from the field
            // initialisers, so the JSON shows the layer's shape without encounter data.
            EscortAndDefendLayerGameLogic encounterLayerData = new EscortAndDefendLayerGameLogic();
            return JSONSerializationUtility.ToJSON(encounterLayerData);
        }
    }
}
