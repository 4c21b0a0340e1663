/*
 * Links a destroy-units objective to the lance spawner that produces its targets, and holds both
 * as encounter object references. Validate appends each reference's problems to the base results.
 * The binary form writes base data, then the spawner, then the objective; Load reads them back in
 * the same order and Size totals the same parts.
 */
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
    [SerializableContract("DestroyXUnitsChunkGameLogic")]
    public class DestroyXUnitsChunkGameLogic : EncounterChunkGameLogic
    {
    	[SerializableMember(SerializationTarget.All)]
    	public LanceSpawnerRef destroyTargetLanceSpawner = new LanceSpawnerRef();
    	[SerializableMember(SerializationTarget.All)]
    	public DestroyXUnitsObjectiveRef destroyXUnitsObjective = new DestroyXUnitsObjectiveRef();

    	public DestroyXUnitsChunkGameLogic() : base()
    	{
    	}

    	public string destroyTargetLanceSpawnerGuid
    	{
    		get { return destroyTargetLanceSpawner.EncounterObjectGuid; }
    	}

    	public string destroyXUnitsObjectiveGuid
    	{
    		get { return destroyXUnitsObjective.EncounterObjectGuid; }
    	}

    	public override List<EncounterObjectValidationEntry> Validate(Dictionary<string, EncounterObjectGameLogic> encounterObjectDict)
    	{
    		List<EncounterObjectValidationEntry> results = base.Validate(encounterObjectDict);
    		// Reference entries are appended to the returned list, so the caller receives them
    		// together with the base entries.
    		results.AddRange(this.destroyTargetLanceSpawner.Validate(encounterObjectDict, this, "destroyTargetLanceSpawner"));
            results.AddRange(this.destroyXUnitsObjective.Validate(encounterObjectDict, this, "destroyXUnitsObjective"));
    		return results;
    	}
    	public override int Size()
    	{
    		// Must total the same parts Save writes: base data plus both references.
    		int __size__ =  base.Size() + this.destroyTargetLanceSpawner.Size() + this.destroyXUnitsObjective.Size();
    		return __size__;
    	}

    	public override bool ShouldSave()
    	{
    		return true;
    	}

    	public override void Save(SerializationStream stream)
    	{
    		// Base data comes first, then the spawner, then the objective; Load depends on this
    		// order to read each part back.
    		base.Save(stream);
    		this.destroyTargetLanceSpawner.Save(stream);
    		this.destroyXUnitsObjective.Save(stream);
    	}

    	public override void Load(SerializationStream stream)
    	{
    		base.Load(stream);
    		this.destroyTargetLanceSpawner.Load(stream);
    		this.destroyXUnitsObjective.Load(stream);
    	}

    	public override string ToJSON()
    	{
    		return JSONSerializationUtility.ToJSON<DestroyXUnitsChunkGameLogic>(this);
    	}

    	public override void FromJSON(string json)
    	{
    		JSONSerializationUtility.FromJSON<DestroyXUnitsChunkGameLogic>(this, json);
    	}

    	public override string GenerateJSONTemplate()
    	{
    		// A fresh instance gives a template with both references at their empty defaults.
    		DestroyXUnitsChunkGameLogic template = new DestroyXUnitsChunkGameLogic();
    		return JSONSerializationUtility.ToJSON<DestroyXUnitsChunkGameLogic>(template);
    	}
    }
}
