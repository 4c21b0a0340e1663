/*
 * Stores the height, steepness and terrain flags of one terrain grid cell and derives layered
 * walkable surfaces from them. Assigning MapEncounterLayerDataCell builds one PathOption for the
 * ground and one per building, then sets each option's ceiling from the enabled building above it.
 * Height, steepness and audio queries prefer building data when the cell has a building. Only the
 * three raw fields are serialized, so path options must be rebuilt by reassigning the encounter
 * cell after Load.
 */
using System;
using UnityEngine;
using ZENVORIA.Util;
using BattleTech;
using BattleTech.Data;
using BattleTech.Rendering.Mood;
using System.Collections.Generic;

namespace BattleTech
{
	// An abstract group of info for a particular location on the terrain. Not tied to the terrain chunks and doesn't have an object.
	[System.Serializable]
	public class MapTerrainDataCell : ISaveable, IJsonTemplated
	{
		public float terrainHeight;
		public float terrainSteepness;
		public TerrainMaskFlags terrainMask;

		[fastJSON.JsonIgnore]
		public MapMetaData mapMetaData;

		protected MapEncounterLayerDataCell mapEncounterLayerDataCell;

		public List<PathOption> pathOptionList;

		[fastJSON.JsonIgnore]
		public bool doRayCast = false;

		public MapTerrainDataCell() { }

		/// <summary>
		/// Opens a MetadataDatabase on every call to check whether the biome uses ice. The
		/// encounter layer cell must be non-null, because its topmost building is read
		/// unconditionally. Flags with no case of their own, such as MapBoundary, Impassable or a
		/// building mask, fall to the default case. The Custom case needs mapMetaData set and the
		/// custom mask loaded.
		/// </summary>
		public AudioSwitch_surface_type GetAudioSurfaceType()
		{
			Biome.BIOMESKIN biome = MapMetaData.staticBiomeSkin;
			AudioSwitch_surface_type audioSurfaceType = AudioSwitch_surface_type.dirt;
			TerrainMaskFlags terrainMaskFlags = MapMetaData.GetPriorityTerrainMaskFlags(this);
			bool biomeSkinUsesIce = false;
			using (MetadataDatabase db = new MetadataDatabase())
			{
				biomeSkinUsesIce = db.IsWaterIceForBiomeSkin(biome);
			}
			bool isRaining = MoodController.HasInstance && MoodController.Instance.IsRaining();
			var buildingInThisCell = mapEncounterLayerDataCell.GetTopmostBuilding();

			bool hasBuildingInCell = buildingInThisCell != null;

			switch (terrainMaskFlags)
			{
				case TerrainMaskFlags.DeepWater:
				case TerrainMaskFlags.Water:
					audioSurfaceType = biomeSkinUsesIce ? AudioSwitch_surface_type.ice : AudioSwitch_surface_type.water_deep;
					break;
				case TerrainMaskFlags.Road:
					if (hasBuildingInCell)
					{
						audioSurfaceType = AudioSwitch_surface_type.concrete;
					}
					else
					{
						audioSurfaceType = GetAudioSurfaceTypeByBiomeSkin(biome, isRaining);
					}
					break;
				case TerrainMaskFlags.DestroyedBuilding:
					audioSurfaceType = AudioSwitch_surface_type.debris_glass;
					break;
				case TerrainMaskFlags.Rough:
					audioSurfaceType = AudioSwitch_surface_type.gravel;
					break;
				case TerrainMaskFlags.Custom:
					DesignMaskDef customMask = mapMetaData.designMaskDefs[(int)TerrainMaskFlags.Custom];
					audioSurfaceType = customMask.customBiomeAudioSurfaceType;
					break;
				case TerrainMaskFlags.Forest:
					audioSurfaceType = AudioSwitch_surface_type.wood;
					break;
				case TerrainMaskFlags.None:
				default:
					if (hasBuildingInCell)
					{
						audioSurfaceType = AudioSwitch_surface_type.concrete;
					}
					else
					{
						audioSurfaceType = GetAudioSurfaceTypeByBiomeSkin(biome, isRaining);
					}
					break;
			}

			return audioSurfaceType;
		}
		/// <summary>
		/// Parched, martian and polar biomes have fixed surfaces. Every other biome gives dirt, or
		/// mud while it is raining.
		/// </summary>
		private AudioSwitch_surface_type GetAudioSurfaceTypeByBiomeSkin(Biome.BIOMESKIN biomeSkin, bool isRaining)
		{
			switch (biomeSkin)
			{
				case Biome.BIOMESKIN.desertParched:
				case Biome.BIOMESKIN.badlandsParched:
				case Biome.BIOMESKIN.martianVacuum:
					return AudioSwitch_surface_type.sand;
				case Biome.BIOMESKIN.polarFrozen:
					return AudioSwitch_surface_type.snow;
				default:
					var terrainSurfaceType = AudioSwitch_surface_type.dirt;
					if (isRaining)
					{
						terrainSurfaceType = AudioSwitch_surface_type.mud;
					}
					return terrainSurfaceType;
			}
		}

		public MapEncounterLayerDataCell MapEncounterLayerDataCell
		{
			get
			{
				return this.mapEncounterLayerDataCell;
			}
			// Rebuilds the option list from scratch. Index 0 is always the ground, and indices 1
			// onward follow buildingList order. Changing terrainHeight, terrainSteepness or
			// terrainMask later does not update index 0 until the encounter cell is assigned
			// again.
			set
			{
				this.mapEncounterLayerDataCell = value;
				this.pathOptionList = new List<PathOption>();
				this.pathOptionList.Add(GetPathOptionForTerrain());
				if (this.mapEncounterLayerDataCell != null && this.mapEncounterLayerDataCell.buildingList != null)
				{
					for (int i = 0; i < this.mapEncounterLayerDataCell.buildingList.Count; i++)
					{
						var optionForBuilding = GetPathOptionForBuilding(this.mapEncounterLayerDataCell.buildingList[i]);
						this.pathOptionList.Add(optionForBuilding);
					}
				}

				UpdateCeilingHeights();
			}
		}

		/// <summary>
		/// Walks the buildings from last to first, treating list order as stacking order. Each
		/// option's ceiling is the floor of the nearest enabled building after it. Example: A has
		/// floor 10 and B has floor 30, both enabled. B gets no ceiling, A gets 30 and the ground
		/// gets 10. If B is disabled, A gets no ceiling instead.
		/// </summary>
		protected void UpdateCeilingHeights()
		{
			float ceilingHeight = float.MaxValue;
			if (this.mapEncounterLayerDataCell != null && this.mapEncounterLayerDataCell.buildingList != null)
			{
				for (int i = this.mapEncounterLayerDataCell.buildingList.Count - 1; i >= 0; i--)
				{
					BuildingRaycastHit building = this.mapEncounterLayerDataCell.buildingList[i];
					this.pathOptionList[i + 1].ceilingHeight = ceilingHeight;
					//	if it is not enabled, just go up.		
					if (this.pathOptionList[i + 1].enabled)
					{
						ceilingHeight = building.buildingFloor;
					}
				}
			}

			this.pathOptionList[0].ceilingHeight = ceilingHeight;
		}

		protected PathOption GetPathOptionForBuilding(BuildingRaycastHit buildingRaycastHit)
		{
			PathOption o = new PathOption()
			{
				floorHeight = buildingRaycastHit.buildingHeight,
				steepness = buildingRaycastHit.buildingSteepness,
				buildingGuid = buildingRaycastHit.buildingGuid,
				buildingRaycastHit = buildingRaycastHit,
				terrainMask = TerrainMaskFlags.None
			};
			return o;
		}
		protected PathOption GetPathOptionForTerrain()
		{
			PathOption o = new PathOption()
			{
				floorHeight = this.terrainHeight,
				steepness = this.terrainSteepness,
				buildingGuid = null,
				buildingRaycastHit = null,
				terrainMask = this.terrainMask
			};
			return o;
		}


		#region Direct DataCell Queries

		/// <summary>
		/// Requires a non-null encounter cell. Building steepness replaces terrain steepness
		/// whenever any building is present.
		/// </summary>
		public float steepness
		{
			get
			{
				if (this.MapEncounterLayerDataCell.HasBuilding)
				{
					return this.MapEncounterLayerDataCell.GetBuildingSteepness();
				}
				return this.terrainSteepness;
			}
		}
		public float height
		{
			get
			{
				// Takes the larger of building and terrain height, so a building never reports
				// below the ground.
				if (this.MapEncounterLayerDataCell.HasBuilding)
				{
					return Mathf.Max(this.MapEncounterLayerDataCell.GetBuildingHeightUnsafe(), this.terrainHeight);
				}
				return this.terrainHeight;
			}
		}
		/// <summary>
		/// Each option is a half-open span, with the floor included and the ceiling excluded. The
		/// height is open if it lies in any of them.
		/// </summary>
		public bool IsPointOpen(float checkHeight)
		{
			for (int i = 0; i < pathOptionList.Count; i++)
			{
				if (pathOptionList[i].floorHeight <= checkHeight && checkHeight < pathOptionList[i].ceilingHeight)
				{
					return true;
				}
			}
			return false;
		}

		public void AddTerrainMask(TerrainMaskFlags maskToAdd)
		{
			this.terrainMask |= maskToAdd;
		}

		public void RemoveTerrainMask(TerrainMaskFlags maskToRemove)
		{
			this.terrainMask &= ~maskToRemove;
		}

		#endregion

		#region ISaveable

		/// <summary>
		/// Two floats and one int, matching Save. Building and path data are not serialized.
		/// </summary>
		public int Size()
		{

			int DataSize = 0;
			DataSize += ZENVORIA.Util.Serialization.STORAGE_SPACE_FLOAT;
			DataSize += ZENVORIA.Util.Serialization.STORAGE_SPACE_FLOAT;
			DataSize += ZENVORIA.Util.Serialization.STORAGE_SPACE_INT;


			return DataSize;
		}

		public bool ShouldSave()
		{
			return true;
		}

		public void Save(SerializationStream stream)
		{
			stream.PutFloat(this.terrainHeight);
			stream.PutFloat(this.terrainSteepness);
			stream.PutInt((int)this.terrainMask);
		}

		public void Load(SerializationStream stream)
		{
			this.terrainHeight = stream.GetFloat();
			this.terrainSteepness = stream.GetFloat();
			this.terrainMask = (TerrainMaskFlags)stream.GetInt();
		}
		public void LoadComplete()
		{

		}

		#endregion

		#region IJSONTemplate

		public string ToJSON()
		{
			return JSONSerializationUtility.ToJSON(this);
		}

		public void FromJSON(string json)
		{
			JSONSerializationUtility.FromJSON(this, json);
		}

		public string GenerateJSONTemplate()
		{
			return JSONSerializationUtility.ToJSON(new MapTerrainDataCell());
		}
		#endregion
	}
}
