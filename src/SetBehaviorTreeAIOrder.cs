/*
 * Defines an AI order that switches the target units to a behavior tree, identified by an enum
 * value. The tree ID defaults to INVALID_UNSET, so a freshly created order fails Validate until an
 * ID is assigned. An ID can be assigned through the constructor, the inspector field or JSON. In
 * binary saves the ID is written as one int after the base order's data and read back from that
 * same position.
 */
using System.Collections.Generic;
using BattleTech;
using BattleTech.Serialization;
using ZENVORIA.Util;
using UnityEngine;

[SerializableContract("SetBehaviorTreeAIOrder")]
public class SetBehaviorTreeAIOrder : AIOrder
{
	public override AIOrder.OrderTypeEnum OrderType
	{
		get
		{
			return AIOrder.OrderTypeEnum.SetBehaviorTree;
		}
	}

	public SetBehaviorTreeAIOrder()
	{
	}

	public SetBehaviorTreeAIOrder(BehaviorTreeIDEnum behaviorTreeID)
	{
		this.BehaviorTreeID = behaviorTreeID;
	}

	public override List<EncounterObjectValidationEntry> Validate(Dictionary<string, EncounterObjectGameLogic> encounterObjectDict, EncounterObjectGameLogic containingObject)
	{
		List<EncounterObjectValidationEntry> list = base.Validate(encounterObjectDict, containingObject);
		if (this.BehaviorTreeID == BehaviorTreeIDEnum.INVALID_UNSET)
		{
			EncounterObjectValidationEntry item = EncounterObjectValidationEntry.CanNotBeInvalidUnset(containingObject, base.name, "Behavior Tree");
			list.Add(item);
		}
		return list;
	}

	public override int Size()
	{
		return base.Size() + Serialization.STORAGE_SPACE_INT;
	}

	public override void Save(SerializationStream stream)
	{
		base.Save(stream);
		stream.PutInt((int)this.BehaviorTreeID);
	}

	public override void Load(SerializationStream stream)
	{
		base.Load(stream);
		this.BehaviorTreeID = (BehaviorTreeIDEnum)stream.GetInt();
	}

	public override string ToJSON()
	{
		return JSONSerializationUtility.ToJSON<SetBehaviorTreeAIOrder>(this);
	}

	public override void FromJSON(string json)
	{
		JSONSerializationUtility.FromJSON<SetBehaviorTreeAIOrder>(this, json);
	}

	public override string GenerateJSONTemplate()
	{
		return JSONSerializationUtility.ToJSON<SetBehaviorTreeAIOrder>(ScriptableObject.CreateInstance<SetBehaviorTreeAIOrder>());
	}

	[Tooltip("Behavior Tree")]
	[SerializableMember(SerializationTarget.All)]
	public BehaviorTreeIDEnum BehaviorTreeID = BehaviorTreeIDEnum.INVALID_UNSET;
}
