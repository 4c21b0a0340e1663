/*
 * Tracks a dropship's animation state, which moves between OffScreen and Landed, and publishes a
 * message on the combat's message center for each step; when there is no combat, the state still
 * changes but nothing is published. StartDropoff lands the ship first when needed, so a single
 * call can publish a landed message followed by a dropoff message. While isIgnored is set, every
 * step does nothing. The binary save holds only the current state and the two flags, in the order
 * Size counts them; startingAnimationState, the team guid and the other fields are left out of
 * that stream.
 */
using System;
using System.Collections.Generic;
using BattleTech.Serialization;
using fastJSON;
using UnityEngine;
using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// A dropship (a building of the encounter) that lands at its landing spot, drops off units and takes off again. Each step
    /// changes its animation state and is announced (DropshipLandedMessage,
    /// DropshipDropoffUnitsMessage, DropshipAnimationCompleteMessage); there is nothing to animate
    /// without a scene, so each step completes at once.
    /// </summary>
    [SerializableContract("DropshipGameLogic")]
    public class DropshipGameLogic : ObstructionGameLogic
    {
        [SerializableMember(SerializationTarget.All)]
        public DropshipType dropshipType = DropshipType.Leopard;

        /// <summary>
        /// The state that EncounterStart restores; currentAnimationState is the live one that the
        /// steps change.
        /// </summary>
        [SerializableMember(SerializationTarget.All)]
        public DropshipAnimationState startingAnimationState = DropshipAnimationState.OffScreen;

        [SerializableMember(SerializationTarget.All)]
        public DropshipAnimationState currentAnimationState = DropshipAnimationState.OffScreen;

        [SerializableMember(SerializationTarget.All)]
        public bool autoMarkDropshipLandingZone;

        [SerializableMember(SerializationTarget.All)]
        public bool isIgnored;

        [SerializableMember(SerializationTarget.All)]
        public bool isDestroyed;

        [SerializableMember(SerializationTarget.All)]
        public string teamDefinitionGuid = string.Empty;

        /// <summary>
        /// These scene references are kept out of both the binary and the JSON form.
        /// </summary>
        [NonSerialized]
        [JsonIgnore]
        public Transform watchDropshipLandCameraPosition;

        [NonSerialized]
        [JsonIgnore]
        public Transform watchDropshipTakeoffCameraPosition;

        [NonSerialized]
        [JsonIgnore]
        public HeraldryDef heraldryDef;

        public DropshipGameLogic()
        {
        }

        /// <summary>
        /// Makes a dropship over a map position (a region), for a flyby pickup. It joins the item
        /// registry at once.
        /// </summary>
        public static DropshipGameLogic SpawnDropshipForFlyby(CombatGameState combat, Transform location, string locationGuid, string dropshipGuid, bool startLanded, string teamGuid)
        {
            GameObject go = new GameObject("FlybyDropship_" + locationGuid);
            go.transform.position = location.position;
            go.transform.rotation = location.rotation;
            DropshipGameLogic dropship = go.AddComponent<DropshipGameLogic>();
            // This guid is the id carried by each message the dropship publishes.
            dropship.encounterObjectGuid = dropshipGuid;
            dropship.teamDefinitionGuid = teamGuid;
            // With startLanded the ship begins in Landed and otherwise in OffScreen; the current
            // state is set to match directly, so no landed message is published for it.
            dropship.startingAnimationState = startLanded ? DropshipAnimationState.Landed : DropshipAnimationState.OffScreen;
            dropship.currentAnimationState = dropship.startingAnimationState;
            dropship.BuildItemRegistry(combat);
            dropship.AlwaysInit(combat);
            return dropship;
        }

        public override void EncounterStart()
        {
            base.EncounterStart();
            // Each encounter start resets the live state to the configured starting state.
            this.currentAnimationState = this.startingAnimationState;
        }

        public void ApplyHeraldry(HeraldryDef heraldryDef)
        {
            this.heraldryDef = heraldryDef;
        }

        /// <summary>
        /// The dropship belongs to that team and shows its colours.
        /// </summary>
        public void ApplyHeraldry(string teamDefinitionGuid)
        {
            this.teamDefinitionGuid = teamDefinitionGuid;
        }

        /// <summary>
        /// An ignored dropship is neither targeted nor waited for.
        /// </summary>
        public void IgnoreDropship()
        {
            this.isIgnored = true;
        }

        public bool IsBuildingAlive()
        {
            // The destroyed flag wins over the building lookup.
            if (this.isDestroyed)
            {
                return false;
            }
            // With no combat, or when nothing found under BuildingRepGuid is a Building, the
            // dropship counts as alive; only a Building found and dead gives false.
            Building building = this.Combat == null ? null : this.Combat.ItemRegistry.GetItemByGUID(this.BuildingRepGuid) as Building;
            return building == null || !building.IsDead;
        }

        public void LandDropship()
        {
            // A repeated land call does nothing, so DropshipLandedMessage is published once per
            // landing.
            if (this.isIgnored || this.currentAnimationState == DropshipAnimationState.Landed)
            {
                return;
            }
            this.currentAnimationState = DropshipAnimationState.Landed;
            if (this.Combat != null)
            {
                this.Combat.MessageCenter.PublishMessage(new DropshipLandedMessage(this.encounterObjectGuid));
            }
        }

        public void StartDropoff()
        {
            if (this.isIgnored)
            {
                return;
            }
            // When the ship is not landed yet it lands first, so the landed message comes before
            // the dropoff message; the dropoff itself has no such guard, and each call publishes
            // again.
            if (this.currentAnimationState != DropshipAnimationState.Landed)
            {
                this.LandDropship();
            }
            if (this.Combat != null)
            {
                this.Combat.MessageCenter.PublishMessage(new DropshipDropoffUnitsMessage(this.encounterObjectGuid));
            }
        }

        public void TakeoffDropship()
        {
            // Taking off while already OffScreen does nothing; otherwise the step is announced
            // with DropshipAnimationCompleteMessage.
            if (this.isIgnored || this.currentAnimationState == DropshipAnimationState.OffScreen)
            {
                return;
            }
            this.currentAnimationState = DropshipAnimationState.OffScreen;
            if (this.Combat != null)
            {
                this.Combat.MessageCenter.PublishMessage(new DropshipAnimationCompleteMessage(this.encounterObjectGuid));
            }
        }

        public override int Size()
        {
            // One enum plus two bools, matching the three values Save writes.
            return base.Size() + ZENVORIA.Util.Serialization.StorageSpaceEnum(this.currentAnimationState) + 2 * ZENVORIA.Util.Serialization.STORAGE_SPACE_BOOL;
        }

        public override void Save(SerializationStream stream)
        {
            base.Save(stream);
            // Written as state, isIgnored, isDestroyed; Load reads them in the same order.
            stream.PutEnum(this.currentAnimationState);
            stream.PutBool(this.isIgnored);
            stream.PutBool(this.isDestroyed);
        }

        public override void Load(SerializationStream stream)
        {
            base.Load(stream);
            // Only the live state is restored here; startingAnimationState comes from the JSON
            // data.
            this.currentAnimationState = stream.GetEnum<DropshipAnimationState>();
            this.isIgnored = stream.GetBool();
            this.isDestroyed = stream.GetBool();
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<DropshipGameLogic>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<DropshipGameLogic>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<DropshipGameLogic>(new DropshipGameLogic());
        }
    }
}
