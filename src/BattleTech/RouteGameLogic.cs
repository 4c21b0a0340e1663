/*
 * Defines a route as a game object whose child RoutePointGameLogic objects, in hierarchy order,
 * are its points. The points are never stored in a field: routePointList fetches the direct
 * children on each read, and registry building, validation, sizing, saving and loading all walk
 * that array in the same order. Binary saving is compound: base data, the transit type, a point
 * count, then each point's own data. Load reads the same sequence back into the points already
 * present as children.
 */
using System;
using System.Collections.Generic;
using BattleTech.Serialization;
using ZENVORIA.Util;
using UnityEngine;

namespace BattleTech
{
	//--------------------------------------------------------------------------------------------
	// RouteGameLogic
	//--------------------------------------------------------------------------------------------
	[SerializableContract("RouteGameLogic")]
	[ExecuteInEditMode]
	public class RouteGameLogic : EncounterObjectGameLogic
	{
		/// <summary>
		/// Asset path of the route prefab, shared by all instances.
		/// </summary>
		public static readonly string BasePrefabPath = "Assets/Level Design/Prefabs/Utility/Route.prefab";

		[SerializableMember(SerializationTarget.All)]
		public RouteTransitType routeTransitType;
		/// <summary>
		/// Not marked for serialization and absent from Size, Save and Load; Validate reads it to
		/// require the Complete mode.
		/// </summary>
		public RouteEditorMode routeEditorMode;

		/// <summary>
		/// A static two-unit upward vector, shared by every route rather than stored per instance.
		/// </summary>
		public static Vector3 verticalOffset = Vector3.up * 2f;

		[SerializableMember(SerializationTarget.All)]
		[ArraySerializationOptions(ArraySerializationOptions.DoNotInstantiate | ArraySerializationOptions.MatchElements)]
		public RoutePointGameLogic[] routePointList
		{
			get
			{
				// Fetched from the direct children on each read, so point order is child order and
				// no list is kept in the object.
				return GetDirectChildArray<RoutePointGameLogic>(this, false);
			}
		}

		//--------------------------------------------------------------------------------------------
		// RouteGameLogic
		//--------------------------------------------------------------------------------------------
		public RouteGameLogic()
		{
		}

		//--------------------------------------------------------------------------------------------
		// Type
		//--------------------------------------------------------------------------------------------
		public override TaggedObjectType Type
		{
			get
			{
				return TaggedObjectType.Route;
			}
		}

		//--------------------------------------------------------------------------------------------
		// BuildItemRegistry
		//--------------------------------------------------------------------------------------------
		public override void BuildItemRegistry(CombatGameState combat)
		{
			base.BuildItemRegistry(combat);

			// Reading the property once keeps the loop from fetching the children again on every
			// pass.
			RoutePointGameLogic[] routePointGameLogic = routePointList; // Carefully prevent garbage generator.
			for (int index = 0; index < routePointGameLogic.Length; ++index)
			{
				routePointGameLogic[index].BuildItemRegistry(combat);
			}
		}

		//--------------------------------------------------------------------------------------------
		// Validate
		//--------------------------------------------------------------------------------------------
		public override List<EncounterObjectValidationEntry> Validate(Dictionary<string, EncounterObjectGameLogic> encounterObjectDict)
		{
			List<EncounterObjectValidationEntry> retval = base.Validate(encounterObjectDict);
			// A route with zero or one point gets an entry, but validation goes on so every
			// problem is listed together.
			if (routePointList.Length < 2)
			{
				EncounterObjectValidationEntry ev = new EncounterObjectValidationEntry();
				ev.encounterObject = this;
				ev.validationError = string.Format("Route [{0}] needs at least 2 route points to define a valid route.", this.name);
				retval.Add(ev);
			}
			// Any mode other than Complete produces an entry, and this check runs even when the
			// point count has already failed.
			if (routeEditorMode != RouteEditorMode.Complete)
			{
				EncounterObjectValidationEntry ev = new EncounterObjectValidationEntry();
				ev.encounterObject = this;
				ev.validationError = string.Format("TELL MORGAN ABOUT THIS ONE! Route [{0}] routeEditorMode must be set to Complete. You can't be in the process of drawing a route.", this.name);
				retval.Add(ev);
			}
			// Each point's entries are appended after the route's own, in child order.
			for (int i = 0; i < routePointList.Length; i++)
			{
				retval.AddRange(routePointList[i].Validate(encounterObjectDict));
			}
			return retval;
		}

		//--------------------------------------------------------------------------------------------
		// Size
		//--------------------------------------------------------------------------------------------
		public override int Size()
		{
			// Compute how much memory it would take to serialize this object.
			int retVal = base.Size();

			// Counts exactly what Save writes after the base: the enum, the point count as an int,
			// then each point's size. For three points that is the base size plus the enum size
			// plus the int size plus the three point sizes.
			retVal = retVal + ZENVORIA.Util.Serialization.StorageSpaceEnum<RouteTransitType>(routeTransitType);
			retVal = retVal + ZENVORIA.Util.Serialization.STORAGE_SPACE_INT;
			foreach (RoutePointGameLogic rv in this.routePointList)
			{
				retVal = retVal + rv.Size();
			}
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

			stream.PutEnum<RouteTransitType>(routeTransitType);

			// One array serves both the count and the loop, so the written count always matches
			// the number of points written.
			RoutePointGameLogic[] routePointGameLogics = routePointList;

			// Serialize the inner object array making this a compound serialization.
			stream.PutInt(routePointGameLogics.Length);

			foreach (RoutePointGameLogic rpgl in routePointGameLogics)
			{
				rpgl.Save(stream); // Every routepoint saves itself and is then read back in same order
			}
		}

		//--------------------------------------------------------------------------------------------
		// Load
		//--------------------------------------------------------------------------------------------
		public override void Load(SerializationStream stream)
		{
			base.Load(stream);
			
			// Fields are read in the order Save wrote them: base, transit type, count, then the
			// points.
			routeTransitType = stream.GetEnum<RouteTransitType>();

			int arrayCount = stream.GetInt(); // get length of the nested serialized array
			RoutePointGameLogic[] routePointGameLogics = routePointList;

			// No points are created here. The saved count indexes the existing children, so the
			// hierarchy must already hold at least that many points, in the order they were saved;
			// with a count of 3, children 0, 1 and 2 each load their own data.
			for (int i = 0; i < arrayCount; i++)
			{
				RoutePointGameLogic routePoint = routePointGameLogics[i];
				routePoint.Load(stream);
			}
		}

		//--------------------------------------------------------------------------------------------
		// ToJSON
		//--------------------------------------------------------------------------------------------
		public override string ToJSON()
		{
			return JSONSerializationUtility.ToJSON<RouteGameLogic>(this);
		}

		//--------------------------------------------------------------------------------------------
		// FromJSON
		//--------------------------------------------------------------------------------------------
		public override void FromJSON(string json)
		{
			JSONSerializationUtility.FromJSON<RouteGameLogic>(this, json);
		}

		//--------------------------------------------------------------------------------------------
		// GenerateJSONTemplate
		//--------------------------------------------------------------------------------------------
		public override string GenerateJSONTemplate()
		{
			// A fresh instance supplies default field values for the template.
			RouteGameLogic ep = new RouteGameLogic();
			return JSONSerializationUtility.ToJSON<RouteGameLogic>(ep);
		}

	}
}
