/*
 * Defines a data-free AI order whose type is ResetAllKnowledge. Its Validate override returns the
 * base order's result and adds no checks of its own. Its JSON methods serialize this type. Binary
 * size, saving and loading come unchanged from the base order.
 */
using System.Collections.Generic;
using BattleTech;
using BattleTech.Serialization;
using ZENVORIA.Util;
using UnityEngine;

[SerializableContract("ResetAllKnowledgeAIOrder")]
public class ResetAllKnowledgeAIOrder : AIOrder
{
	public override AIOrder.OrderTypeEnum OrderType
	{
		get
		{
			return AIOrder.OrderTypeEnum.ResetAllKnowledge;
		}
	}

	public ResetAllKnowledgeAIOrder()
	{
	}

	public override List<EncounterObjectValidationEntry> Validate(Dictionary<string, EncounterObjectGameLogic> encounterObjectDict, EncounterObjectGameLogic containingObject)
	{
		return base.Validate(encounterObjectDict, containingObject);
	}

	public override string ToJSON()
	{
		return JSONSerializationUtility.ToJSON<ResetAllKnowledgeAIOrder>(this);
	}

	public override void FromJSON(string json)
	{
		JSONSerializationUtility.FromJSON<ResetAllKnowledgeAIOrder>(this, json);
	}

	public override string GenerateJSONTemplate()
	{
		return JSONSerializationUtility.ToJSON<ResetAllKnowledgeAIOrder>(ScriptableObject.CreateInstance<ResetAllKnowledgeAIOrder>());
	}
}
