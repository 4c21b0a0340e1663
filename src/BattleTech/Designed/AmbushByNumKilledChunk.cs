/*
 * Counts destroyed combatants that carry every tag in requiredTagsOnTriggeringUnit. When that
 * count reaches NumTaggedDeathsToTrigger, it publishes a spawn trigger for the ambushing lance
 * spawner, plays an enemy reinforcements warning and activates the matching destroy-lance
 * objective. AlwaysInit registers the death handler with the message memory, and
 * SubscribeToMessages adds or removes that subscription. The running count is saved and loaded
 * with the settings, so a resumed game keeps its progress. Validate requires a threshold of at
 * least one and a non-empty tag set.
 */
using System.Linq;
using BattleTech.Serialization;
using ZENVORIA.Collections;
using ZENVORIA.Util;
using BattleTech.Framework;

namespace BattleTech.Designed
{
    [SerializableContract("AmbushByNumKilledChunk")]
    public class AmbushByNumKilledChunk : DesignedChunkGameLogic
    {
        /// <summary>
        /// Number of qualifying deaths needed to spring the ambush; Validate reports any value of 0
        /// or below.
        /// </summary>
        [SerializableMember(SerializationTarget.All)]
        public int NumTaggedDeathsToTrigger;

        /// <summary>
        /// Progress counter, private but serialized and written by Save, so the trigger point
        /// survives a save. It stops rising once it reaches the threshold, so the ambush fires only
        /// on the death that reaches it.
        /// </summary>
        [SerializableMember(SerializationTarget.All)]
        private int NumTaggedDeathsSoFar;

        [SerializableMember(SerializationTarget.All)]
        public LanceSpawnerRef ambushingSpawnGroup = new LanceSpawnerRef();

        [SerializableMember(SerializationTarget.All)]
        public TagSet requiredTagsOnTriggeringUnit = new TagSet();

        [SerializableMember(SerializationTarget.All)]
        public DestroyLanceObjectiveRef destroyAmbushingLanceObjective = new DestroyLanceObjectiveRef();

        public AmbushByNumKilledChunk()
        {  
        }

        public override void ContractInitialize()
        {
            base.ContractInitialize();
        }

        /// <summary>
        /// Guid of the lance spawner that the TriggerSpawn message is addressed to.
        /// </summary>
        public string ambushingSpawnGroupGuid    { get { return this.ambushingSpawnGroup.EncounterObjectGuid; } }

        public override void AlwaysInit(CombatGameState combat)
        {
            base.AlwaysInit(combat);
            // Registers the handler with the message memory for actor-destroyed messages; the
            // subscription itself is switched on or off in SubscribeToMessages.
            this.messageMemory.TrackMethod(MessageCenterMessageType.OnActorDestroyed, this.OnADudeHathDied);
        }

        protected override void SubscribeToMessages(bool shouldAdd)
        {
            this.messageMemory.Subscribe(
                MessageCenterMessageType.OnActorDestroyed, this.OnADudeHathDied, shouldAdd);
            base.SubscribeToMessages(shouldAdd);
        }
       
        private void OnADudeHathDied(MessageCenterMessage message)
        {
            // The handler is only subscribed to OnActorDestroyed, so the message is cast straight
            // to ActorDestroyedMessage.
            var msg = message as ActorDestroyedMessage;
            var item = ((this.Combat.ItemRegistry.GetItemByGUID(msg.DestroyedGuid) as ICombatant));
            // Counting stops once the threshold is reached. Example: with a threshold of 3, the
            // third tagged death raises the count from 2 to 3 and fires the ambush; a fourth
            // tagged death fails the second check and does nothing.
            if (item.EncounterTags.ContainsAll(requiredTagsOnTriggeringUnit) && NumTaggedDeathsSoFar < NumTaggedDeathsToTrigger)
            {
                NumTaggedDeathsSoFar++;
                if (NumTaggedDeathsSoFar >= NumTaggedDeathsToTrigger)
                {
                    var triggerSpawn = new TriggerSpawn(ambushingSpawnGroupGuid);
                    this.Combat.MessageCenter.PublishMessage(triggerSpawn);

                    AudioEventManager.PlayComputerVO(ComputerVOEvents.Warning_Reinforcements_Enemy, null, null);
                    // Right after the spawn trigger and the warning, activates the destroy-lance
                    // objective by its guid through a SignalGameLogic message.
                    this.Combat.MessageCenter.PublishMessage(new SignalGameLogic(this.destroyAmbushingLanceObjective.EncounterObjectGuid, SignalType.Activate));
                }
            }
        }

        #region Validation
        public override System.Collections.Generic.List<EncounterObjectValidationEntry> Validate(System.Collections.Generic.Dictionary<string, EncounterObjectGameLogic> encounterObjectDict)
        {
            var list = base.Validate(encounterObjectDict);

            // A threshold of 0 or less is reported as below the minimum of 1.
            if (this.NumTaggedDeathsToTrigger <= 0)
            {
                var entry = EncounterObjectValidationEntry.RequiredMinimumValue(this, this.name, "NumTaggedDeathsToTrigger", 1, this.NumTaggedDeathsToTrigger);
                list.Add(entry);
            }

            list.AddRange(this.ambushingSpawnGroup.Validate(encounterObjectDict, this, "AmbushingSpawnGroup"));

            if (this.requiredTagsOnTriggeringUnit.Count == 0)
            {
                var entry = EncounterObjectValidationEntry.TagSetCantBeEmpty(this, this.name, "requiredTagsOnTriggeringUnit");
                list.Add(entry);
            }

            list.AddRange(this.destroyAmbushingLanceObjective.Validate(encounterObjectDict, this, "Destroy Ambushing Lance Objective"));
            return list;
        }
        #endregion

        public override void OnEnterActive()
        {
            base.OnEnterActive();

        }
        
        public override void OnExitActive()
        {
            base.OnExitActive();
        }

        public override void OnEnterInactive()
        {
            base.OnEnterInactive();

        }

        public override void OnEnterFinished()
        {
            base.OnEnterFinished();
        }

        public override void Trigger(MessageCenterMessage message) {
            base.Trigger(message);
        }

        #region Save/Load
        /// <summary>
        /// Must account for exactly what Save writes: base data, spawner ref, tag set, two ints and
        /// the objective ref.
        /// </summary>
        public override int Size()
        {
            int num = base.Size();
            num += this.ambushingSpawnGroup.Size();
            num += this.requiredTagsOnTriggeringUnit.Size();

            num += ZENVORIA.Util.Serialization.STORAGE_SPACE_INT;

            num += ZENVORIA.Util.Serialization.STORAGE_SPACE_INT;          

            num += this.destroyAmbushingLanceObjective.Size();

            return num;
        }

        public override bool ShouldSave()
        {
            return true;
        }

        /// <summary>
        /// Field order here must match Load exactly (spawner, tags, threshold, count, objective),
        /// or every later value would be read into the wrong field.
        /// </summary>
        public override void Save(SerializationStream stream)
        {
            base.Save(stream);
            this.ambushingSpawnGroup.Save(stream);
            this.requiredTagsOnTriggeringUnit.Save(stream);
            stream.PutInt(this.NumTaggedDeathsToTrigger);
            stream.PutInt(this.NumTaggedDeathsSoFar);
            this.destroyAmbushingLanceObjective.Save(stream);
        }

        public override void Load(SerializationStream stream)
        {
            base.Load(stream);
            this.ambushingSpawnGroup.Load(stream);
            this.requiredTagsOnTriggeringUnit.Load(stream);
            this.NumTaggedDeathsToTrigger = stream.GetInt();
            this.NumTaggedDeathsSoFar = stream.GetInt();
            this.destroyAmbushingLanceObjective.Load(stream);
        }
        #endregion

        #region JSON
        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON(this, json);
        }
        #endregion

        #region JSON Template
        public override string GenerateJSONTemplate()
        {
            // The template is built from a fresh instance, so it shows the default field values.
            return JSONSerializationUtility.ToJSON(new AmbushByNumKilledChunk());
        }
        #endregion
    }
}
