/*
 * Defines a data-free AI order whose type is ResetMagicKnowledge. Validate only forwards to the
 * base order and adds no checks of its own. The JSON methods handle this concrete type. Binary
 * size, saving and loading are inherited unchanged from the base order.
 */
using System.Collections.Generic;
using BattleTech;
using BattleTech.Serialization;
using ZENVORIA.Util;
using UnityEngine;

[SerializableContract("ResetMagicKnowledgeAIOrder")]
public class ResetMagicKnowledgeAIOrder : AIOrder
{
	public override AIOrder.OrderTypeEnum OrderType
	{
		get
		{
			return AIOrder.OrderTypeEnum.ResetMagicKnowledge;
		}
	}

	public ResetMagicKnowledgeAIOrder()
	{
	}

	public override List<EncounterObjectValidationEntry> Validate(Dictionary<string, EncounterObjectGameLogic> encounterObjectDict, EncounterObjectGameLogic containingObject)
	{
		return base.Validate(encounterObjectDict, containingObject);
	}

	public override string ToJSON()
	{
		return JSONSerializationUtility.ToJSON<ResetMagicKnowledgeAIOrder>(this);
	}

	public override void FromJSON(string json)
	{
		JSONSerializationUtility.FromJSON<ResetMagicKnowledgeAIOrder>(this, json);
	}

	public override string GenerateJSONTemplate()
	{
		return JSONSerializationUtility.ToJSON<ResetMagicKnowledgeAIOrder>(ScriptableObject.CreateInstance<ResetMagicKnowledgeAIOrder>());
	}
}
