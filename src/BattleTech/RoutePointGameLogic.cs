/*
 * Marks one point along a route, as a WorldPointGameLogic with no serialized state of its own. Its
 * Size, Save and Load defer to the base, which matters because RouteGameLogic saves its points in
 * child order and expects each one to read back exactly what it wrote. ShouldSave always returns
 * true, and the JSON methods pass this concrete type to JSONSerializationUtility.
 */
using BattleTech.Serialization;
using UnityEngine;
using ZENVORIA.Util;

namespace BattleTech
{
	[SerializableContract("RoutePointGameLogic")]
	[ExecuteInEditMode]
	public class RoutePointGameLogic : WorldPointGameLogic
	{
		/// <summary>
		/// Asset path of the route point prefab, one value shared by all instances.
		/// </summary>
		public static readonly string BasePrefabPath = "Assets/Level Design/Prefabs/Utility/RoutePoint.prefab";

		/// <summary>
		/// Held privately and left out of Size, Save and Load, so a binary save does not carry it.
		/// </summary>
		private RouteGameLogic route;


		//--------------------------------------------------------------------------------------------
		// RoutePointGameLogic
		//--------------------------------------------------------------------------------------------
		public RoutePointGameLogic()
		{
		}
		//--------------------------------------------------------------------------------------------
		// Size
		//--------------------------------------------------------------------------------------------
		public override int Size()
		{
			// Only the base size: the parent route adds this figure for each point, so it must
			// stay equal to what Save writes.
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
			return JSONSerializationUtility.ToJSON<RoutePointGameLogic>(this);
		}

		//--------------------------------------------------------------------------------------------
		// FromJSON
		//--------------------------------------------------------------------------------------------
		public override void FromJSON(string json)
		{
			JSONSerializationUtility.FromJSON<RoutePointGameLogic>(this, json);
		}

		//--------------------------------------------------------------------------------------------
		// GenerateJSONTemplate
		//--------------------------------------------------------------------------------------------
		public override string GenerateJSONTemplate()
		{
			// Built from a new instance so the template shows default values, not this point's
			// state.
			RoutePointGameLogic ep = new RoutePointGameLogic();
			return JSONSerializationUtility.ToJSON<RoutePointGameLogic>(ep);
		}
	}
}
