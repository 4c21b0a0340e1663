/*
 * Tracks tagged units through regions with a shared "count" kept in the chunk's registry, and
 * fires trigger responses from that count. Entries into MyRegion by a unit carrying MyTagSet raise
 * the count, and the second one sends success_1 and switches that unit to CompletedTankTree.
 * Entries into IntersectionRegion fire DoWave1 and, while the count is exactly 1, DoCanyonWave1;
 * each of these handlers unsubscribes itself after firing. A tagged death sends success_0 or
 * success_1, together with success_3, depending on whether the count is 0 or 1. AlwaysInit,
 * BeforeSave and EncounterResume forward to all five responses.
 */
using BattleTech.Framework;
using System;
using ZENVORIA.Collections;

namespace BattleTech.Designed
{
    public class TankCounterChunk : DesignedChunkGameLogic
    {
        public RegionGameLogic MyRegion;
        public RegionGameLogic IntersectionRegion;
        public RegionGameLogic MyCloseBaseRegion;
        /// <summary>
        /// Every tag here must be on a unit for any handler to count it or fire for it.
        /// </summary>
        public TagSet MyTagSet;
        public TriggerResponse success_0;
        public TriggerResponse success_1;
        /// <summary>
        /// Sent on any tagged death while the count is 0 or 1, alongside success_0 or success_1.
        /// </summary>
        public TriggerResponse success_3;
        public TriggerResponse DoWave1;
        public TriggerResponse DoCanyonWave1;
        /// <summary>
        /// Behavior tree given to the unit whose entry makes the count reach 2 in MyRegion;
        /// defaults to the core AI tree.
        /// </summary>
        public BehaviorTreeIDEnum CompletedTankTree = BehaviorTreeIDEnum.CoreAITree;

        public TankCounterChunk() : base() { }

        public override void BuildItemRegistry(CombatGameState combat)
        {
            base.BuildItemRegistry(combat);
        }

        public override void ContractInitialize()
        {
            base.ContractInitialize();
            // All five responses are bound to this chunk after the base initialization. A newly
            // added response field needs a line here and in AlwaysInit, BeforeSave and
            // EncounterResume.
            this.success_0.ContractInitialize(this);
            this.success_1.ContractInitialize(this);
            this.success_3.ContractInitialize(this);
            this.DoWave1.ContractInitialize(this);
            this.DoCanyonWave1.ContractInitialize(this);
        }

        public override void AlwaysInit(CombatGameState combat)
        {

            base.AlwaysInit(combat);
            
            this.success_0.AlwaysInit(this.Combat);
            this.success_1.AlwaysInit(this.Combat);
            this.success_3.AlwaysInit(this.Combat);
            this.DoWave1.AlwaysInit(this.Combat);
            this.DoCanyonWave1.AlwaysInit(this.Combat);

            // Three handlers share OnRegionEntered; each checks its own region guid, so one entry
            // message reaches all three.
            this.messageMemory.TrackMethod(MessageCenterMessageType.OnRegionEntered, this.OnRegionEnter);
            this.messageMemory.TrackMethod(MessageCenterMessageType.OnActorDestroyed, this.OnADudeHathDied);
            this.messageMemory.TrackMethod(MessageCenterMessageType.OnRegionEntered, this.OnRegionEnter_Intersection_DoCanyonWave1);
            this.messageMemory.TrackMethod(MessageCenterMessageType.OnRegionEntered, this.OnRegionEnter_Intersection);

        }

        public override void BeforeSave()
        {
            base.BeforeSave();
            // Forwards the save hook to each of the five responses after the base.
            this.success_0.BeforeSave();
            this.success_1.BeforeSave();
            this.success_3.BeforeSave();
            this.DoWave1.BeforeSave();
            this.DoCanyonWave1.BeforeSave();

        }

        public override void EncounterResume()
        {
            base.EncounterResume();
            // Mirrors BeforeSave on resume, so each response gets the same hook as the chunk.
            this.success_0.EncounterResume();
            this.success_1.EncounterResume();
            this.success_3.EncounterResume();
            this.DoWave1.EncounterResume();
            this.DoCanyonWave1.EncounterResume();
        }

        protected override void SubscribeToMessages(bool shouldAdd)
        {
            this.messageMemory.Subscribe(
                MessageCenterMessageType.OnRegionEntered, this.OnRegionEnter, shouldAdd);
            this.messageMemory.Subscribe(
                MessageCenterMessageType.OnActorDestroyed, this.OnADudeHathDied, shouldAdd);
            this.messageMemory.Subscribe(
                MessageCenterMessageType.OnRegionEntered, this.OnRegionEnter_Intersection, shouldAdd);
            this.messageMemory.Subscribe(
                MessageCenterMessageType.OnRegionEntered, this.OnRegionEnter_Intersection_DoCanyonWave1, shouldAdd);
            base.SubscribeToMessages(shouldAdd);
        }

        public void OnRegionEnter(MessageCenterMessage message)
        {
            
            RegionEntered regionEntered = message as RegionEntered;
            string regionGUID = regionEntered.RegionGuid;
            
            if (this.MyRegion.encounterObjectGuid == regionGUID)
            {
                var item = ((this.Combat.ItemRegistry.GetItemByGUID(regionEntered.ActorGuid) as AbstractActor));
                // The count lives in the chunk's registry under the key "count" and is shared with
                // the intersection and death handlers. It is read before the tag check and written
                // back only on a match.
                int count = this.registry.GetInt("count");
                if (item.EncounterTags.ContainsAll(this.MyTagSet))
                {
                    count++;
                    this.registry.SetInt("count", count);
                    this.Log("SomeOneEntered" + item.DisplayName);
                    // Fires on exactly the second tagged entry; later entries raise the count
                    // further without firing again. Example: the first tank enters and the count
                    // becomes 1; the second enters, the count becomes 2, success_1 is sent and
                    // that second tank gets CompletedTankTree.
                    if (count == 2)
                    {
                        this.success_1.Transmit(message, SignalType.Activate);
                        item.SetBehaviorTree(this.CompletedTankTree);

                    }
                }
                else
                {
                    this.Log("Wrong thing dude" + item.DisplayName);

                }
            }
        }

        /// <summary>
        /// Counts tagged entries into MyCloseBaseRegion in the same registry counter, without
        /// sending any response.
        /// </summary>
        public void OnRegionEnter_Base(MessageCenterMessage message)
        {

            RegionEntered regionEntered = message as RegionEntered;
            string regionGUID = regionEntered.RegionGuid;

            if (this.MyCloseBaseRegion.encounterObjectGuid == regionGUID)
            {
                var item = ((this.Combat.ItemRegistry.GetItemByGUID(regionEntered.ActorGuid) as AbstractActor));
                int count = this.registry.GetInt("count");
                if (item.EncounterTags.ContainsAll(this.MyTagSet))
                {
                    count++;
                    this.registry.SetInt("count", count);
                    this.Log("SomeOneEntered" + item.DisplayName);
                }
            }
        }

        public void OnRegionEnter_Intersection(MessageCenterMessage message)
        {

            RegionEntered regionEntered = message as RegionEntered;
            string regionGUID = regionEntered.RegionGuid;
            this.Log("Well at least the region dectection is working");
            if (this.IntersectionRegion.encounterObjectGuid == regionGUID)
            {
                var item = ((this.Combat.ItemRegistry.GetItemByGUID(regionEntered.ActorGuid) as AbstractActor));
                if (item.EncounterTags.ContainsAll(this.MyTagSet))
                {
                    this.DoWave1.Transmit(message, SignalType.Activate);
                    this.Log("This thing entered" + item.DisplayName);
                    // Unsubscribes itself after the first tagged entry, so DoWave1 is sent once.
                    this.messageMemory.RemoveSubscription(MessageCenterMessageType.OnRegionEntered, this.OnRegionEnter_Intersection);
                }
            }
        }

        public void OnRegionEnter_Intersection_DoCanyonWave1(MessageCenterMessage message)
        {
            RegionEntered regionEntered = message as RegionEntered;
            string regionGUID = regionEntered.RegionGuid;
            int count = this.registry.GetInt("count");
            this.Log("Well at least the region dectection is working still");
            // Requires the shared count to be exactly 1. With 0, or with 2 or more, nothing
            // happens and the handler stays subscribed for later entries.
            if (this.IntersectionRegion.encounterObjectGuid == regionGUID && count == 1)
            {
                var item = ((this.Combat.ItemRegistry.GetItemByGUID(regionEntered.ActorGuid) as AbstractActor));
                if (item.EncounterTags.ContainsAll(this.MyTagSet))
                {
                    this.DoCanyonWave1.Transmit(message, SignalType.Activate);
                    this.Log("This thing entered" + item.DisplayName);
                    // Removed after firing, so DoCanyonWave1 is sent only once.
                    this.messageMemory.RemoveSubscription(MessageCenterMessageType.OnRegionEntered, this.OnRegionEnter_Intersection_DoCanyonWave1);
                }
            }
        }

        public void OnADudeHathDied(MessageCenterMessage message)
        {
            var msg = message as ActorDestroyedMessage;
            var item = ((this.Combat.ItemRegistry.GetItemByGUID(msg.DestroyedGuid) as AbstractActor));
            if (item.EncounterTags.ContainsAll(this.MyTagSet))
            {
                // Only deaths of units carrying every tag in MyTagSet reach SendSuccesses.
                this.SendSuccesses(message);
                this.Log("Noooooooooooooooooooooooooooo");
            }
        }

        private void SendSuccesses(MessageCenterMessage message)
        {
            // Example: a count of 0 sends success_0 and success_3, and a count of 1 sends
            // success_1 and success_3. With a count of 2 or more, no case matches and nothing is
            // sent.
            switch (this.registry.GetInt("count"))
            {
                case 0:
                    this.success_0.Transmit(message, SignalType.Activate);
                    this.success_3.Transmit(message, SignalType.Activate);
                    break;
                case 1:
                    this.success_1.Transmit(message, SignalType.Activate);
                    this.success_3.Transmit(message, SignalType.Activate);
                    break;
            }

        }

        private void Log(string logMessage)
        {
            // Writes to Unity's debug log with this chunk's gameObject as the context object.
            UnityEngine.Debug.Log(logMessage, this.gameObject);
        }
        #region JSON

        public override string ToJSON()
        {
            return ZENVORIA.Util.JSONSerializationUtility.ToJSON(this);
        }

        public override void FromJSON(string json)
        {
            ZENVORIA.Util.JSONSerializationUtility.FromJSON(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            return ZENVORIA.Util.JSONSerializationUtility.ToJSON(new TankCounterChunk());
        }

        #endregion
    }
}
