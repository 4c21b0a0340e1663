/*
 * When the timer completes, each referenced region is looked up through the combat's item
 * registry, and regions that are not found are skipped. Every living actor whose current position
 * lies inside a found region gets a TakeDamageMessage. The message carries this objective's GUID
 * as the source and the flat damage value. Each region is checked separately, so a unit standing
 * where two listed regions overlap gets one message per region.
 */
using System;
using System.Collections.Generic;
using BattleTech.Serialization;
using fastJSON;
using UnityEngine;
using ZENVORIA.Util;

namespace BattleTech.Framework
{
    /// <summary>
    /// A timed artillery strike: when its timer runs out every living unit inside the target
    /// regions takes the strike's damage (TakeDamageMessage).
    /// </summary>
    [SerializableContract("ArtilleryObjective")]
    public class ArtilleryObjective : TimerObjective
    {
        [SerializableMember(SerializationTarget.All)]
        public float damage = 50f;

        [SerializableMember(SerializationTarget.All)]
        public List<RegionRef> regionRefList = new List<RegionRef>();

        public ArtilleryObjective()
        {
        }

        protected override void OnTimerComplete()
        {
            base.OnTimerComplete();
            // Without a combat state nothing is damaged, though the base timer handling has
            // already run.
            if (this.Combat == null)
            {
                return;
            }
            List<AbstractActor> actors = this.Combat.AllActors;
            for (int r = 0; r < this.regionRefList.Count; r++)
            {
                RegionGameLogic region = this.regionRefList[r].GetEncounterObject(this.Combat.ItemRegistry);
                if (region == null)
                {
                    continue;
                }
                for (int i = 0; i < actors.Count; i++)
                {
                    AbstractActor actor = actors[i];
                    if (!actor.IsDead && region.IsPointInRegion(actor.CurrentPosition))
                    {
                        // This only publishes the damage; applying it is left to whoever handles
                        // the message.
                        this.Combat.MessageCenter.PublishMessage(new TakeDamageMessage(this.encounterObjectGuid, actor.GUID, this.damage));
                    }
                }
            }
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<ArtilleryObjective>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<ArtilleryObjective>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            // The template comes from a fresh instance, so it shows damage 50 and an empty region
            // list.
            return JSONSerializationUtility.ToJSON<ArtilleryObjective>(new ArtilleryObjective());
        }
    }
}
