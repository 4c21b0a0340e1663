/*
 * Fires one trigger response when a unit carrying all of CriticalUnitTag is destroyed or enters
 * ArrivalRegion. AlwaysInit registers both handlers with the message memory, and
 * SubscribeToMessages adds or removes them. On a tag match, each handler transmits an Activate
 * signal through DiedOrArrived. The class has no serialization attributes and no Save or Load
 * overrides, and its JSON methods go through the shared utility.
 */
using BattleTech.Framework;
using ZENVORIA.Util;

namespace BattleTech.Designed
{
    public class ArrivedOrDestroyedChunk : DesignedChunkGameLogic
    {

        public ZENVORIA.Collections.TagSet CriticalUnitTag;
        public RegionGameLogic ArrivalRegion;
        public TriggerResponse DiedOrArrived;

        public ArrivedOrDestroyedChunk() : base() { }

        public override void ContractInitialize()
        {
            // The response is bound to this chunk as its owner before the base initialization
            // runs.
            DiedOrArrived.ContractInitialize(this);
            base.ContractInitialize();
        }

        public override void AlwaysInit(CombatGameState combat)
        {
            base.AlwaysInit(combat);
            // The response gets the same combat state, after the base setup.
            DiedOrArrived.AlwaysInit(combat);
            this.messageMemory.TrackMethod(MessageCenterMessageType.OnActorDestroyed, this.CrticalUnitDied);
            this.messageMemory.TrackMethod(MessageCenterMessageType.OnRegionEntered, this.CriticalUnitArrived);


        }

        protected override void SubscribeToMessages(bool shouldAdd)
        {
            this.messageMemory.Subscribe(
                MessageCenterMessageType.OnActorDestroyed, this.CrticalUnitDied, shouldAdd);
            this.messageMemory.Subscribe(
                MessageCenterMessageType.OnRegionEntered, this.CriticalUnitArrived, shouldAdd);
            base.SubscribeToMessages(shouldAdd);
        }

        /// <summary>
        /// The looked-up item is cast to AbstractActor, so the tag test applies to actors. Each
        /// tagged death transmits the response again; there is no counter or one-shot flag.
        /// </summary>
        public void CrticalUnitDied(MessageCenterMessage message)
        {
            var msg = message as ActorDestroyedMessage;
            var item = ((this.Combat.ItemRegistry.GetItemByGUID(msg.DestroyedGuid) as AbstractActor));
            if (item.EncounterTags.ContainsAll(this.CriticalUnitTag))
            {
                this.DiedOrArrived.Transmit(message, SignalType.Activate);
            }
        }
        public void CriticalUnitArrived(MessageCenterMessage message)
        {
            RegionEntered regionEntered = message as RegionEntered;
            // The region guid is compared first, so the registry lookup happens only for entries
            // into ArrivalRegion.
            if (this.ArrivalRegion.encounterObjectGuid == regionEntered.RegionGuid)
            {
                var item = ((this.Combat.ItemRegistry.GetItemByGUID(regionEntered.ActorGuid) as AbstractActor));
                // The same tag set decides both paths, so dying and arriving send the identical
                // Activate signal.
                if (item.EncounterTags.ContainsAll(this.CriticalUnitTag))
                {
                    this.DiedOrArrived.Transmit(message, SignalType.Activate);
                }
            }
        }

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

        public override void Trigger(MessageCenterMessage message)
        {
            base.Trigger(message);
        }

        #region JSON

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
            return JSONSerializationUtility.ToJSON(new ArrivedOrDestroyedChunk());
        }

        #endregion
    }
}
