/*
 * Defines an AI order that removes one named behavior variable from the units it targets. Its only
 * data is the variable name, an enum value. In binary saves it is written as an int after the base
 * order's data. Load reads it back from that same position and casts it to the enum. Validation
 * flags the order while the name is still Invalid_Unset.
 */
using System.Collections.Generic;
using BattleTech;
using BattleTech.Serialization;
using ZENVORIA.Util;
using UnityEngine;

[SerializableContract("RemoveBehaviorVariableAIOrder")]
public class RemoveBehaviorVariableAIOrder : AIOrder
{
	public override AIOrder.OrderTypeEnum OrderType
	{
		get
		{
			return AIOrder.OrderTypeEnum.RemoveBehaviorValue;
		}
	}

	/// <summary>
	/// Builds the order with its variable already chosen; the parameterless constructor leaves the
	/// field at its enum default.
	/// </summary>
	public RemoveBehaviorVariableAIOrder(BehaviorVariableName variableName)
	{
		this.VariableName = variableName;
	}

	public RemoveBehaviorVariableAIOrder()
	{
	}

	public override List<EncounterObjectValidationEntry> Validate(Dictionary<string, EncounterObjectGameLogic> encounterObjectDict, EncounterObjectGameLogic containingObject)
	{
		List<EncounterObjectValidationEntry> list = base.Validate(encounterObjectDict, containingObject);
		if (this.VariableName == BehaviorVariableName.Invalid_Unset)
		{
			EncounterObjectValidationEntry item = EncounterObjectValidationEntry.CanNotBeInvalidUnset(containingObject, base.name, "VariableName");
			list.Add(item);
		}
		return list;
	}

	public override int Size()
	{
		// Adds one int for the variable name, matching the single PutInt in Save.
		return base.Size() + Serialization.STORAGE_SPACE_INT;
	}

	public override void Save(SerializationStream stream)
	{
		base.Save(stream);
		stream.PutInt((int)this.VariableName);
	}

	public override void Load(SerializationStream stream)
	{
		base.Load(stream);
		this.VariableName = (BehaviorVariableName)stream.GetInt();
	}

	public override string ToJSON()
	{
		return JSONSerializationUtility.ToJSON<RemoveBehaviorVariableAIOrder>(this);
	}

	public override void FromJSON(string json)
	{
		JSONSerializationUtility.FromJSON<RemoveBehaviorVariableAIOrder>(this, json);
	}

	public override string GenerateJSONTemplate()
	{
		return JSONSerializationUtility.ToJSON<RemoveBehaviorVariableAIOrder>(ScriptableObject.CreateInstance<RemoveBehaviorVariableAIOrder>());
	}

	[Tooltip("Behavior Variable Name")]
	[SerializableMember(SerializationTarget.All)]
	public BehaviorVariableName VariableName;
}
