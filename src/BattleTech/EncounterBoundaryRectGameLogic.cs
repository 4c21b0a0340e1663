/*
 * Marks a rectangular encounter boundary in the XZ plane, built from the object's position and its
 * width and height, with the centre snapped to multiples of 4. It runs in edit mode as well. It
 * always saves its position as three floats after the base data and reads them back in the same x,
 * y, z order. Size counts those three floats on top of the base size.
 */
using System;
using BattleTech;
using BattleTech.Serialization;
using UnityEngine;
using ZENVORIA.Util;

namespace BattleTech
{
	[ExecuteInEditMode]
	[SerializableContract("EncounterBoundaryRectGameLogic")]
	public class EncounterBoundaryRectGameLogic : EncounterObjectGameLogic
	{
		private Vector3 oldPosition;
		/// <summary>
		/// A cached centre that GetRect refreshes on every call before using it.
		/// </summary>
		private Vector3 rectCenter;
		public int width = 400;
		public int height = 400;
		public static readonly string BasePrefabPath = "Assets/Level Design/Prefabs/Utility/EncounterBoundaryRect.prefab";

		public override TaggedObjectType Type
		{
			get
			{
				return TaggedObjectType.EncounterBoundaryRect;
			}
		}

		public Rect GetRect()
		{
			UpdateRectCenter();
			// Example: Position.x 1003.7 truncates to 1003, and 1003 / 4 * 4 gives 1000; with
			// width 400 the rect starts at x = 800 and spans 800 to 1200. Odd sizes lose half a
			// unit to integer division.
			Rect rect = new Rect((rectCenter.x - (width / 2)), (rectCenter.z - (height / 2)), width, height);
			return rect;
		}

		private void UpdateRectCenter()
		{
			//Round off to integers, so we can sanely check encounter bounds in ECConfigs
			rectCenter.x = (int)Position.x / 4 * 4;
			// The y value comes from the parent, so the object needs a parent; the returned Rect
			// does not use y.
			rectCenter.y = transform.parent.position.y;
			// The int cast truncates toward zero, so negative coordinates snap upward, for example
			// -5.5 becomes -4.
			rectCenter.z = (int)Position.z / 4 * 4;
		}

		public override int Size()
		{
			int size = base.Size();
			// Must stay in step with Save, which writes exactly these three floats.
			size += ZENVORIA.Util.Serialization.STORAGE_SPACE_FLOAT; //position.x
			size += ZENVORIA.Util.Serialization.STORAGE_SPACE_FLOAT; //position.y
			size += ZENVORIA.Util.Serialization.STORAGE_SPACE_FLOAT; //position.z
			return size;
		}

		public override bool ShouldSave()
		{
			return true;
		}

		public override void Save(SerializationStream stream)
		{
			base.Save(stream);
			stream.PutFloat(Position.x);
			stream.PutFloat(Position.y);
			stream.PutFloat(Position.z);
		}

		public override void Load(SerializationStream stream)
		{
			base.Load(stream);
			float x = stream.GetFloat();
			float y = stream.GetFloat();
			float z = stream.GetFloat();
			Position = new Vector3(x, y, z);
		}

		public override string ToJSON()
		{
			return JSONSerializationUtility.ToJSON<EncounterBoundaryRectGameLogic>(this);
		}

		public override void FromJSON(string json)
		{
			JSONSerializationUtility.FromJSON<EncounterBoundaryRectGameLogic>(this, json);
		}

		public override string GenerateJSONTemplate()
		{
			return JSONSerializationUtility.ToJSON<EncounterBoundaryRectGameLogic>(new EncounterBoundaryRectGameLogic());
		}
	}
}
