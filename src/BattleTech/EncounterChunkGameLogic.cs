/*
 * Keeps a cached list of the chunk's direct child encounter objects and switches them when the
 * chunk changes state. The list is rebuilt both when the dictionary is built and in AlwaysInit, so
 * it exists before any state change on a new or loaded game. Entering Active passes activation
 * only to children whose starting state is Active. Entering Inactive or Finished shares one
 * deactivation loop.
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
    /// A group of encounter objects (its direct children). Activating the chunk activates the
    /// children that start active; deactivating or finishing it deactivates them.
    /// </summary>
    [SerializableContract("EncounterChunkGameLogic")]
    public class EncounterChunkGameLogic : EncounterObjectGameLogic
    {
        /// <summary>
        /// The list is not saved. AlwaysInit rebuilds it from the hierarchy after a load.
        /// </summary>
        [NonSerialized]
        [JsonIgnore]
        public List<EncounterObjectGameLogic> childEncounterObjectGameLogicList = new List<EncounterObjectGameLogic>();

        public EncounterChunkGameLogic()
        {
        }

        public override TaggedObjectType Type
        {
            get { return TaggedObjectType.Chunk; }
        }

        public override void BuildEncounterObjectDictionary(Dictionary<string, EncounterObjectGameLogic> encounterObjectDictionary)
        {
            base.BuildEncounterObjectDictionary(encounterObjectDictionary);
            this.RebuildChildList();
        }

        public override void AlwaysInit(CombatGameState combat)
        {
            base.AlwaysInit(combat);
            this.RebuildChildList();
        }

        private void RebuildChildList()
        {
            // Children whose GameObject is inactive are still listed. Grandchildren are not, so a
            // nested chunk handles its own children.
            this.childEncounterObjectGameLogicList = new List<EncounterObjectGameLogic>(GetDirectChildArray<EncounterObjectGameLogic>(this, true));
        }

        public override void OnEnterActive()
        {
            base.OnEnterActive();
            for (int i = 0; i < this.childEncounterObjectGameLogicList.Count; i++)
            {
                EncounterObjectGameLogic child = this.childEncounterObjectGameLogicList[i];
                // EncounterStart skips an Active-starting object that has a parent chunk, so this
                // loop is what activates it. Children starting Inactive or ControlledByContract
                // are left alone.
                if (child != null && child.startingStatus == EncounterObjectStatus.Active)
                {
                    child.SetState(EncounterObjectStatus.Active);
                }
            }
        }

        public override void OnEnterInactive()
        {
            base.OnEnterInactive();
            this.DeactivateChildren();
        }

        public override void OnEnterFinished()
        {
            base.OnEnterFinished();
            this.DeactivateChildren();
        }

        private void DeactivateChildren()
        {
            for (int i = 0; i < this.childEncounterObjectGameLogicList.Count; i++)
            {
                EncounterObjectGameLogic child = this.childEncounterObjectGameLogicList[i];
                // Only active children are switched, so a Finished child stays Finished. Through
                // SetState, an active child runs OnExitActive and drops its message subscriptions.
                if (child != null && child.IsStatusActive)
                {
                    child.SetState(EncounterObjectStatus.Inactive);
                }
            }
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<EncounterChunkGameLogic>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<EncounterChunkGameLogic>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            // Serializes a fresh instance, so the template shows the default field values.
            return JSONSerializationUtility.ToJSON<EncounterChunkGameLogic>(new EncounterChunkGameLogic());
        }
    }
}
