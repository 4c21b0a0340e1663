/*
 * Marks a point in the level as part of a region, as a WorldPointGameLogic that adds nothing of
 * its own to saving. Size, Save and Load only defer to the base class, so its binary layout is the
 * base layout, and ShouldSave always answers true. The JSON methods pass the concrete type to
 * JSONSerializationUtility, and the template comes from a default-constructed instance.
 */
using BattleTech.Serialization;
using UnityEngine;
using ZENVORIA.Util;

namespace BattleTech
{
	[SerializableContract("RegionPointGameLogic")]
	[ExecuteInEditMode]
	public class RegionPointGameLogic : WorldPointGameLogic
	{
		/// <summary>
		/// Asset path of the region point prefab, one value shared by all instances.
		/// </summary>
		public static readonly string BasePrefabPath = "Assets/Level Design/Prefabs/Utility/RegionPoint.prefab";

		/// <summary>
		/// Held privately and not part of Size, Save or Load, so a binary save does not carry its
		/// value.
		/// </summary>
		private RegionGameLogic region;

		//--------------------------------------------------------------------------------------------
		// RegionPointGameLogic
		//--------------------------------------------------------------------------------------------
		public RegionPointGameLogic()
		{
		}

		//--------------------------------------------------------------------------------------------
		// Size
		//--------------------------------------------------------------------------------------------
		public override int Size()
		{
			// There are no extra fields, so the size equals the base size, matching Save and Load,
			// which write and read nothing more.
			int retVal = base.Size();
			return retVal;
		}

		//--------------------------------------------------------------------------------------------
		// ShouldSave
		//--------------------------------------------------------------------------------------------
		public override bool ShouldSave()
		{
			return true;
		}

		//--------------------------------------------------------------------------------------------
		// Save
		//--------------------------------------------------------------------------------------------
		public override void Save(SerializationStream stream)
		{
			base.Save(stream);
		}

		//--------------------------------------------------------------------------------------------
		// Load
		//--------------------------------------------------------------------------------------------
		public override void Load(SerializationStream stream)
		{
			base.Load(stream);
		}

		//--------------------------------------------------------------------------------------------
		// ToJSON
		//--------------------------------------------------------------------------------------------
		public override string ToJSON()
		{
			return JSONSerializationUtility.ToJSON<RegionPointGameLogic>(this);
		}

		//--------------------------------------------------------------------------------------------
		// FromJSON
		//--------------------------------------------------------------------------------------------
		public override void FromJSON(string json)
		{
			JSONSerializationUtility.FromJSON<RegionPointGameLogic>(this, json);
		}

		//--------------------------------------------------------------------------------------------
		// GenerateJSONTemplate
		//--------------------------------------------------------------------------------------------
		public override string GenerateJSONTemplate()
		{
			// A fresh instance gives the template its default field values rather than this
			// object's current ones.
			RegionPointGameLogic ep = new RegionPointGameLogic();
			return JSONSerializationUtility.ToJSON<RegionPointGameLogic>(ep);
		}

	}
}
