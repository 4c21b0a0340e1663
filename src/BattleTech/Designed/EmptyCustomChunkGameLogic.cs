/*
 * Provides a chunk type with no behavior or data beyond the base encounter chunk. Size, save and
 * load pass straight through to the base, and JSON conversion and template generation use this
 * concrete type.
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
    [SerializableContract("EmptyCustomChunkGameLogic")]
    public class EmptyCustomChunkGameLogic : EncounterChunkGameLogic
    {
    	public EmptyCustomChunkGameLogic()
    	{
    	}

    	public void Awake()
    	{
    	}

    	public override int Size()
    	{
    		// Equals the base size because Save and Load write and read only base data.
    		int __size__ =  base.Size();
    		return __size__;
    	}

    	public override bool ShouldSave()
    	{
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
    		return JSONSerializationUtility.ToJSON<EmptyCustomChunkGameLogic>(this);
    	}

    	public override void FromJSON(string json)
    	{
    		JSONSerializationUtility.FromJSON<EmptyCustomChunkGameLogic>(this, json);
    	}

    	public override string GenerateJSONTemplate()
    	{
    		// The template is a default instance, so it contains only base-class defaults.
    		EmptyCustomChunkGameLogic template = new EmptyCustomChunkGameLogic();
    		return JSONSerializationUtility.ToJSON<EmptyCustomChunkGameLogic>(template);
    	}
    }
}
