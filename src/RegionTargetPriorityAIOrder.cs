/*
 * Defines an AI order that makes units prefer targets inside one encounter region, using a signed
 * integer priority. The order carries two values: a region reference and that priority. Every
 * persistence path handles the base order's data first and then the region. These paths are binary
 * Size/Save/Load, the JSON round trip, reference reattachment and validation. Binary Load must
 * read in the same order Save writes: base data, then region, then priority.
 */
using System.Collections.Generic;
using BattleTech;
using BattleTech.Framework;
using BattleTech.Serialization;
using ZENVORIA.Util;
using UnityEngine;

[SerializableContract("RegionTargetPriorityAIOrder")]
public class RegionTargetPriorityAIOrder : AIOrder
{
	public string RegionGUID
	{
		get
		{
			// Reads through Region, which the field initializer always creates, so the GUID is
			// whatever the region reference currently holds.
			return this.Region.EncounterObjectGuid;
		}
	}

	public override AIOrder.OrderTypeEnum OrderType
	{
		get
		{
			return AIOrder.OrderTypeEnum.PreferTarget;
		}
	}

	public RegionTargetPriorityAIOrder()
	{
	}

	public override List<EncounterObjectValidationEntry> Validate(Dictionary<string, EncounterObjectGameLogic> encounterObjectDict, EncounterObjectGameLogic containingObject)
	{
		List<EncounterObjectValidationEntry> list = base.Validate(encounterObjectDict, containingObject);
		// The region's own errors are tagged with this label, which separates them from the base
		// order's entries.
		list.AddRange(this.Region.Validate(encounterObjectDict, containingObject, "RegionTargetPriorityOrder.Region"));
		return list;
	}

	public override int Size()
	{
		int num = base.Size();
		num += this.Region.Size();
		// The byte count must mirror Save: the base data, plus the region's size, plus one int for
		// Priority.
		return num + Serialization.STORAGE_SPACE_INT;
	}

	public override void Save(SerializationStream stream)
	{
		base.Save(stream);
		this.Region.Save(stream);
		stream.PutInt(this.Priority);
	}

	public override void Load(SerializationStream stream)
	{
		base.Load(stream);
		this.Region.Load(stream);
		this.Priority = stream.GetInt();
	}

	public override string ToJSON()
	{
		return JSONSerializationUtility.ToJSON<RegionTargetPriorityAIOrder>(this);
	}

	public override void FromJSON(string json)
	{
		JSONSerializationUtility.FromJSON<RegionTargetPriorityAIOrder>(this, json);
	}

	public override string GenerateJSONTemplate()
	{
		// Serializes a newly created default instance, so the template shows Priority 0 and a
		// freshly constructed region reference.
		return JSONSerializationUtility.ToJSON<RegionTargetPriorityAIOrder>(ScriptableObject.CreateInstance<RegionTargetPriorityAIOrder>());
	}

	public override void ReattachReferences(Dictionary<string, EncounterObjectGameLogic> encounterObjectDictionary)
	{
		base.ReattachReferences(encounterObjectDictionary);
		// Re-links the region reference by looking it up in the dictionary, after the base order
		// has re-linked its own references.
		this.Region.ReattachReference(encounterObjectDictionary);
	}

	[Tooltip("Priority to apply to targets in this region. Positive numbers will be preferred over 0 (default) which will be preferred over negative numbers.")]
	[SerializableMember(SerializationTarget.All)]
	public int Priority;

	[Tooltip("Region to apply priority to.")]
	[SerializableMember(SerializationTarget.All)]
	public RegionRef Region = new RegionRef();
}
