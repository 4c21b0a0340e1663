/*
 * Spawns an ambushing lance when a unit carrying all required encounter tags enters a chosen
 * region. AlwaysInit registers the region-entered handler with the message memory, and
 * SubscribeToMessages attaches or detaches it before the base subscriptions. When triggered, the
 * handler publishes a TriggerSpawn for the referenced spawner and plays an enemy-reinforcements
 * voice line. If onlyTriggerOnce is set, it then unsubscribes. The bool and the three references
 * are written by Save and read by Load in one fixed order, and Size sums the same parts.
 */
using System;
using System.Collections.Generic;
using BattleTech.Framework;
using UnityEngine;
using ZENVORIA.Collections;
using Newtonsoft.Json;
using BattleTech;
using BattleTech.Serialization;
using ZENVORIA.Util;

namespace BattleTech.Designed
{
    [SerializableContract("AmbushChunkGameLogic")]
    public class AmbushChunkGameLogic : EncounterChunkGameLogic
    {
    	/// <summary>
    	/// When true, the first qualifying entry detaches this chunk's message subscriptions, so
    	/// later entries no longer spawn.
    	/// </summary>
    	[SerializableMember(SerializationTarget.All)]
    	public bool onlyTriggerOnce = true;
    	[SerializableMember(SerializationTarget.All)]
    	public RegionRef ambushTriggerRegion = new RegionRef();
    	[SerializableMember(SerializationTarget.All)]
    	public LanceSpawnerRef ambushingSpawnGroup = new LanceSpawnerRef();
    	[SerializableMember(SerializationTarget.All)]
    	public TagSet requiredTagsOnTriggeringUnit = new TagSet();

    	public AmbushChunkGameLogic() : base()
    	{
    	}

    	public string ambushTriggerRegionGuid
    	{
    		get { return ambushTriggerRegion.EncounterObjectGuid; }
    	}

    	public string ambushingSpawnGroupGuid
    	{
    		get { return ambushingSpawnGroup.EncounterObjectGuid; }
    	}

    	public override void AlwaysInit(CombatGameState combat)
    	{
    		base.AlwaysInit(combat);
    		messageMemory.TrackMethod(MessageCenterMessageType.OnRegionEntered, OnAmbushRegionEntered);
    	}

    	protected override void SubscribeToMessages(bool shouldAdd)
    	{
    		messageMemory.Subscribe(MessageCenterMessageType.OnRegionEntered, OnAmbushRegionEntered, shouldAdd);
    		
    		base.SubscribeToMessages(shouldAdd);
    	}

    	public override void OnEnterActive()
    	{
    		base.OnEnterActive();
    	}

    	public override void OnExitActive()
    	{
    		base.OnExitActive();
    	}

    	private void OnAmbushRegionEntered(MessageCenterMessage message)
    	{
    		RegionEntered regionEntered = message as RegionEntered;
    		// Entries into other regions are ignored by comparing the message's region GUID with
    		// the referenced region's GUID.
    		if(regionEntered.RegionGuid == this.ambushTriggerRegionGuid)
    		{
    			// The entering actor is looked up by GUID in the combat item registry so its
    			// encounter tags can be read.
    			ITaggedItem taggedItem = this.Combat.ItemRegistry.GetItemByGUID(regionEntered.ActorGuid);
    			if (taggedItem.EncounterTags.ContainsAll(this.requiredTagsOnTriggeringUnit))
    			{
    				TriggerSpawn triggerSpawn = new TriggerSpawn(this.ambushingSpawnGroupGuid);
    				this.Combat.MessageCenter.PublishMessage(triggerSpawn);
                    AudioEventManager.PlayComputerVO(ComputerVOEvents.Warning_Reinforcements_Enemy, null, null);
    				// Passing false also runs the base unsubscription, so the chunk stops
    				// receiving every message it subscribed to, not just region entries.
    				if(onlyTriggerOnce)
    				{
    					this.SubscribeToMessages(false);
    				}
    			}
    		}
    	}

    	public override List<EncounterObjectValidationEntry> Validate(Dictionary<string, EncounterObjectGameLogic> encounterObjectDict)
    	{
    		List<EncounterObjectValidationEntry> results = base.Validate(encounterObjectDict);
    		List<EncounterObjectValidationEntry> validationResults = new List<EncounterObjectValidationEntry>();
    		validationResults.AddRange(this.ambushTriggerRegion.Validate(encounterObjectDict, this, "AmbushTriggerRegion"));
    		validationResults.AddRange(this.ambushingSpawnGroup.Validate(encounterObjectDict, this, "AmbushingSpawnGroup"));
    		// Reference problems are only logged as warnings; the returned list holds the base
    		// results alone.
    		foreach(EncounterObjectValidationEntry entry in validationResults)
    		{
    			Debug.LogWarning(entry.validationError, entry.encounterObject);
    		}
    		return results;
    	}

    	public override int Size()
    	{
    		// Must count the same parts Save writes: base data, one bool, then the region, spawner
    		// and tag set sizes.
    		int __size__ =  base.Size() + ZENVORIA.Util.Serialization.STORAGE_SPACE_BOOL;
    		__size__ += this.ambushTriggerRegion.Size();
    		__size__ += this.ambushingSpawnGroup.Size();
    		__size__ += this.requiredTagsOnTriggeringUnit.Size();
    		return __size__;
    	}

    	public override bool ShouldSave()
    	{
    		return true;
    	}

    	public override void Save(SerializationStream stream)
    	{
    		base.Save(stream);
    		stream.PutBool(this.onlyTriggerOnce);
    		this.ambushTriggerRegion.Save(stream);
    		this.ambushingSpawnGroup.Save(stream);
    		this.requiredTagsOnTriggeringUnit.Save(stream);
    	}

    	public override void Load(SerializationStream stream)
    	{
    		base.Load(stream);
    		this.onlyTriggerOnce = stream.GetBool();
    		this.ambushTriggerRegion.Load(stream);
    		this.ambushingSpawnGroup.Load(stream);
    		this.requiredTagsOnTriggeringUnit.Load(stream);
    	}

    	public override string ToJSON()
    	{
    		return JSONSerializationUtility.ToJSON<AmbushChunkGameLogic>(this);
    	}

    	public override void FromJSON(string json)
    	{
    		JSONSerializationUtility.FromJSON<AmbushChunkGameLogic>(this, json);
    	}

    	public override string GenerateJSONTemplate()
    	{
    		// A freshly constructed instance carries the field initializer defaults:
    		// onlyTriggerOnce true, empty references and an empty tag set.
    		AmbushChunkGameLogic template = new AmbushChunkGameLogic();
    		return JSONSerializationUtility.ToJSON<EncounterChunkGameLogic>(template);
    	}
    }
}
