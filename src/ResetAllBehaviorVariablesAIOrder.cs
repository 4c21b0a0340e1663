/*
 * Defines an AI order that resets all behavior variables and carries no data of its own. It
 * overrides only the order type and the JSON methods. Validation, size, saving and loading are all
 * inherited unchanged from the base order.
 */
using BattleTech;
using BattleTech.Serialization;
using ZENVORIA.Util;
using UnityEngine;

[SerializableContract("ResetAllBehaviorVariablesAIOrder")]
public class ResetAllBehaviorVariablesAIOrder : AIOrder
{
	public override AIOrder.OrderTypeEnum OrderType
	{
		get
		{
			return AIOrder.OrderTypeEnum.ResetAllBehaviorValues;
		}
	}

	public ResetAllBehaviorVariablesAIOrder()
	{
	}

	public override string ToJSON()
	{
		return JSONSerializationUtility.ToJSON<ResetAllBehaviorVariablesAIOrder>(this);
	}

	public override void FromJSON(string json)
	{
		JSONSerializationUtility.FromJSON<ResetAllBehaviorVariablesAIOrder>(this, json);
	}

	public override string GenerateJSONTemplate()
	{
		return JSONSerializationUtility.ToJSON<ResetAllBehaviorVariablesAIOrder>(ScriptableObject.CreateInstance<ResetAllBehaviorVariablesAIOrder>());
	}
}
