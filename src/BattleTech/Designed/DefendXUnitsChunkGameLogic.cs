/*
 * Links a defend-units objective to the lance spawner whose units it covers, and stores both as
 * encounter object references. Validate checks both references against the encounter's object
 * dictionary. The binary save writes base data, then the spawner, then the objective; Load reads
 * them back in that order and Size totals the same parts.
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
    [SerializableContract("DefendXUnitsChunkGameLogic")]
    public class DefendXUnitsChunkGameLogic : EncounterChunkGameLogic
    {
    	[SerializableMember(SerializationTarget.All)]
    	public LanceSpawnerRef defendLanceSpawner = new LanceSpawnerRef();
    	[SerializableMember(SerializationTarget.All)]
    	public DefendXUnitsObjectiveRef defendXUnitsObjective = new DefendXUnitsObjectiveRef();

    	public DefendXUnitsChunkGameLogic() : base()
    	{
    	}

    	/// <summary>
    	/// Reads through to the spawner reference's GUID, so it reflects whatever the reference
    	/// currently holds.
    	/// </summary>
    	public string defendLanceSpawnerGuid
    	{
    		get { return defendLanceSpawner.EncounterObjectGuid; }
    	}

    	public string defendXUnitsObjectiveGuid
    	{
    		get { return defendXUnitsObjective.EncounterObjectGuid; }
    	}

    	public override List<EncounterObjectValidationEntry> Validate(Dictionary<string, EncounterObjectGameLogic> encounterObjectDict)
    	{
    		List<EncounterObjectValidationEntry> results = base.Validate(encounterObjectDict);
    		List<EncounterObjectValidationEntry> validationResults = new List<EncounterObjectValidationEntry>();
    		// Each reference is validated under a labelled name. The resulting entries are logged
    		// as warnings and not returned, so callers see only the base entries.
    		validationResults.AddRange(this.defendLanceSpawner.Validate(encounterObjectDict, this, "DefendLanceSpawner"));
    		validationResults.AddRange(this.defendXUnitsObjective.Validate(encounterObjectDict, this, "DefendXUnitsObjective"));
    		foreach(EncounterObjectValidationEntry entry in validationResults)
    		{
    			Debug.LogWarning(entry.validationError, entry.encounterObject);
    		}
    		return results;
    	}

    	public override int Size()
    	{
    		// The sum must match what Save writes: base data plus both references.
    		int __size__ =  base.Size() + this.defendLanceSpawner.Size() + this.defendXUnitsObjective.Size();
    		return __size__;
    	}

    	public override bool ShouldSave()
    	{
    		return true;
    	}

    	public override void Save(SerializationStream stream)
    	{
    		// Load reads in exactly this order; reordering either side misaligns the stream.
    		base.Save(stream);
    		this.defendLanceSpawner.Save(stream);
    		this.defendXUnitsObjective.Save(stream);
    	}

    	public override void Load(SerializationStream stream)
    	{
    		base.Load(stream);
    		this.defendLanceSpawner.Load(stream);
    		this.defendXUnitsObjective.Load(stream);
    	}

    	public override string ToJSON()
    	{
    		return JSONSerializationUtility.ToJSON<DefendXUnitsChunkGameLogic>(this);
    	}

    	public override void FromJSON(string json)
    	{
    		JSONSerializationUtility.FromJSON<DefendXUnitsChunkGameLogic>(this, json);
    	}

    	public override string GenerateJSONTemplate()
    	{
    		// Serializes a fresh instance, so the template shows both references at their empty
    		// defaults.
    		DefendXUnitsChunkGameLogic template = new DefendXUnitsChunkGameLogic();
    		return JSONSerializationUtility.ToJSON<DefendXUnitsChunkGameLogic>(template);
    	}
    }
}
