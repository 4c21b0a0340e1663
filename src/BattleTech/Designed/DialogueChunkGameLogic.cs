/*
 * Marks a dialogue chunk in an encounter and adds no fields of its own. Its size, binary save and
 * load defer entirely to the base class, while JSON conversion uses this concrete type.
 */
using BattleTech.Framework;
using UnityEngine;
using ZENVORIA.Collections;
using Newtonsoft.Json;
using BattleTech;
using BattleTech.Serialization;
using ZENVORIA.Util;

namespace BattleTech.Designed
{
    [SerializableContract("DialogueChunkGameLogic")]
    public class DialogueChunkGameLogic : EncounterChunkGameLogic
    {
    	public DialogueChunkGameLogic()
    	{
    	}

    	public void Awake()
    	{
    	}

    	public override int Size()
    	{
    		// With no fields added, the size is exactly the base size, which matches Save and
    		// Load, since both only call the base.
    		int __size__ =  base.Size();
    		return __size__;
    	}

    	public override bool ShouldSave()
    	{
    		// Always requests saving, even though only base state is written.
    		return true;
    	}

    	public override void Save(SerializationStream stream)
    	{
    		base.Save(stream);
    	}

    	public override void Load(SerializationStream stream)
    	{
    		base.Load(stream);
    	}

    	public override string ToJSON()
    	{
    		return JSONSerializationUtility.ToJSON<DialogueChunkGameLogic>(this);
    	}

    	public override void FromJSON(string json)
    	{
    		JSONSerializationUtility.FromJSON<DialogueChunkGameLogic>(this, json);
    	}

    	public override string GenerateJSONTemplate()
    	{
    		DialogueChunkGameLogic template = new DialogueChunkGameLogic();
    		return JSONSerializationUtility.ToJSON<DialogueChunkGameLogic>(template);
    	}
    }
}
