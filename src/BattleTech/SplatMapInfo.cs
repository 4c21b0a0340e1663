/*
 * Holds grayscale mask textures for a terrain and turns them into a grid of TerrainMaskFlags, one
 * entry per mask pixel. LoadSplatData checks the mask sizes against the water mask, then sets a
 * flag bit in every cell where that mask's grayscale exceeds ValueThreshold.
 * GetTerrainDataAtCoords maps a world position onto that grid using the active terrain's position
 * and size. A separate editing path copies mask pixels into private arrays through
 * LoadDesignMasks, which MakeRoadMaskExclusive and SetWaterPixel then change in memory. The class
 * itself never writes those edited arrays back into the textures.
 */
using ZENVORIA;
using System;
using UnityEngine;
using UnityEngine.Serialization;

namespace BattleTech {
	public class SplatMapInfo : MonoBehaviour {
		[NonSerialized]
		[fastJSON.JsonIgnore]
		private readonly static ZENVORIA.Logging.ILog logger = ZENVORIA.Logging.Logger.GetLogger("MapExport");
		
		public static readonly int mapBoundaryWidth = 50;
		
		[SerializeField]
		public Texture2D waterMask;
		/// <summary>
		/// Working copy of the water mask pixels, filled by LoadDesignMasks; the other private
		/// pixel arrays work the same way for their masks.
		/// </summary>
		private Color[] waterMaskPixels;

		[SerializeField]
		public Texture2D forestMask;
		private Color[] forestMaskPixels;

		[SerializeField]
		public Texture2D roughMask;
		private Color[] roughMaskPixels;

		[SerializeField]
		[FormerlySerializedAs("lavaMask")]
		public Texture2D customMask;
		private Color[] customMaskPixels;

		[SerializeField]
		public Texture2D roadMask;
		private Color[] roadMaskPixels;

		[SerializeField]
		public Texture2D polishMask0;

		[SerializeField]
		public Texture2D polishMask1;

		[SerializeField]
		public Texture2D polishMask2;

		[SerializeField]
		public Texture2D polishMask3;

		[SerializeField]
		public Texture2D polishMask4;

		[SerializeField]
		public Texture2D polishMask5;

		[SerializeField]
		public Texture2D polishMask6;

		[SerializeField]
		public Texture2D polishMask7;

		[SerializeField]
		public Texture2D heightControl;

		[SerializeField]
		public Texture2D clearMask;


		[SerializeField]
		public Texture2D deepWaterMask;
		private Color[] deepWaterMaskPixels;
		
		[SerializeField]
		public Texture2D impassableMask;
		private Color[] impassableMaskPixels;

		/// <summary>
		/// The water mask sets the grid size for every index calculation; with no water mask
		/// assigned, Width and Height are 0.
		/// </summary>
		public int Width {
			get {
				if (waterMask != null) {
					return waterMask.width;
				}
				return 0;
			}
		}
		
		public int Height {
			get {
				if (waterMask != null) {
					return waterMask.height;
				}
				return 0;
			}
		}

		/// <summary>
		/// The test is strictly greater-than, so with a threshold of 0.5 a pixel whose grayscale is
		/// exactly 0.5 sets no flag.
		/// </summary>
		[SerializeField]
		public float ValueThreshold;
		/// <summary>
		/// Row-major flag grid built by LoadSplatData; it stays null until that call succeeds, so
		/// GetTerrainDataAtCoords needs LoadSplatData to have run first.
		/// </summary>
		TerrainMaskFlags[] terrainData;

		/// <summary>
		/// Clamps x into 0..Width and y into 0..Height, then computes the row-major index; for
		/// Width 1024, x 10 and y 2 give 2*1024+10 = 2058.
		/// </summary>
		int getIndexFromCoords(int x, int y) {
			if (x < 0) {
				x = 0;
			} else if (x > Width) {
				x = Width;
			}
			if (y < 0) {
				y = 0;
			} else if (y > Height) {
				y = Height;
			}
			return y * Width + x;
		}

		public TerrainMaskFlags GetTerrainDataAtCoords(Vector3 i_worldPos) {
			Terrain t = Terrain.activeTerrain;
			Vector3 terrainPos = t.transform.position;
			
			// Takes the position's fraction across the terrain, scales it to pixels and truncates;
			// for a terrain at x 0 that is 2048 wide and a Width of 1024, world x 1000 gives
			// 0.488*1024, which is 500.
			int x = (int)(((i_worldPos.x - terrainPos.x) / t.terrainData.size.x) * (Width));
			int y = (int)(((i_worldPos.z - terrainPos.z) / t.terrainData.size.z) * (Height));

			int index = getIndexFromCoords(x, y);
			// A clamped coordinate can land past the grid, for example when y is clamped to
			// Height, so such positions report no flags instead of indexing out of range.
			if (index >= terrainData.Length) {
				return TerrainMaskFlags.None;
			}

			return terrainData[index];
		}

		/// <summary>
		/// Each helper tests a single bit, and a cell can hold several flags at once, so more than
		/// one helper can be true for the same cell.
		/// </summary>
		public static bool IsWater(TerrainMaskFlags value) { return (value & TerrainMaskFlags.Water) != 0; }
		public static bool IsDeepWater(TerrainMaskFlags value) { return (value & TerrainMaskFlags.DeepWater) != 0; }
		public static bool IsForest(TerrainMaskFlags value) { return (value & TerrainMaskFlags.Forest) != 0; }
		public static bool IsRough(TerrainMaskFlags value) { return (value & TerrainMaskFlags.Rough) != 0; }
		public static bool IsCustom(TerrainMaskFlags value) { return (value & TerrainMaskFlags.Custom) != 0; }
		public static bool IsRoad(TerrainMaskFlags value) { return (value & TerrainMaskFlags.Road) != 0; }
		public static bool IsImpassable(TerrainMaskFlags value) { return (value & TerrainMaskFlags.Impassable) != 0; }
		public static bool IsDestroyedBuilding(TerrainMaskFlags value) { return (value & TerrainMaskFlags.DestroyedBuilding) != 0; }
		public static bool IsMapBoundary(TerrainMaskFlags value) { return (value & TerrainMaskFlags.MapBoundary) != 0; }
		public static bool IsDropshipLandingZone(TerrainMaskFlags value) { return (value & TerrainMaskFlags.DropshipLandingZone) != 0; }
		public static bool IsDangerousLocation(TerrainMaskFlags value) { return (value & TerrainMaskFlags.DangerousLocation) != 0; }

		/// <summary>
		/// Matches exactly one flag value; a combination of flags, or any flag without a case here,
		/// returns null.
		/// </summary>
		public Texture2D GetMaskTexture(TerrainMaskFlags terrainMask) {
			Texture2D maskTexture = null;
			switch(terrainMask) {
				case TerrainMaskFlags.Water: maskTexture = waterMask; break;
				case TerrainMaskFlags.DeepWater: maskTexture = deepWaterMask; break;
				case TerrainMaskFlags.Rough: maskTexture = roughMask; break;
				case TerrainMaskFlags.Forest: maskTexture = forestMask; break;
				case TerrainMaskFlags.Custom: maskTexture = customMask; break;
				case TerrainMaskFlags.Road: maskTexture = roadMask; break;
				case TerrainMaskFlags.Impassable: maskTexture = impassableMask; break;
				
			}
			return maskTexture;
		}

		public void LoadSplatData() {
			// On a size mismatch the method returns without touching terrainData, so any earlier
			// grid, or null, stays in place.
			if (!CheckSplatDimensionsAreSame()) {
				logger.LogError("Splat maps are different dimensions! They need to be the same");
				return;
			}

			Color[] waterData = waterMask.GetPixels();
			Color[] deepWaterData = deepWaterMask.GetPixels();
			Color[] forestData = forestMask.GetPixels();
			Color[] roughData = roughMask.GetPixels();
			Color[] customData = customMask.GetPixels();
			Color[] roadData = roadMask.GetPixels();
			Color[] impassiableData = impassableMask.GetPixels();

			// The grid length comes from the water mask, and the other pixel arrays are indexed
			// with the same i because the size check has passed.
			terrainData = new TerrainMaskFlags[waterData.Length];
			for (int i = 0; i < terrainData.Length; ++i) {

				if (waterData[i].grayscale > ValueThreshold) { terrainData[i] |= TerrainMaskFlags.Water; }
				if (deepWaterData[i].grayscale > ValueThreshold) { terrainData[i] |= TerrainMaskFlags.DeepWater; }
				if (forestData[i].grayscale > ValueThreshold) { terrainData[i] |= TerrainMaskFlags.Forest; }
				if (roughData[i].grayscale > ValueThreshold) { terrainData[i] |= TerrainMaskFlags.Rough; }
				if (customData[i].grayscale > ValueThreshold) { terrainData[i] |= TerrainMaskFlags.Custom; }
				if (roadData[i].grayscale > ValueThreshold) { terrainData[i] |= TerrainMaskFlags.Road; }
				if (impassiableData[i].grayscale > ValueThreshold) { terrainData[i] |= TerrainMaskFlags.Impassable; }
			}
		}
		
		/// <summary>
		/// Checks every listed mask instead of stopping at the first mismatch, so each mismatching
		/// mask gets its own warning before false is returned.
		/// </summary>
		private bool CheckSplatDimensionsAreSame() {
			bool isDimensionsSame = true;
			
			float height = waterMask.height;
			if (deepWaterMask.height != height) {
				logger.LogWarning("deepWaterMask has a different height than the waterMask");
				isDimensionsSame = false;
			}
			if (forestMask.height != height) {
				logger.LogWarning("forestMask has a different height than the waterMask");
				isDimensionsSame = false;
			}
			if (roughMask.height != height) {
				logger.LogWarning("roughMask has a different height than the waterMask");
				isDimensionsSame = false;
			}
			if (customMask.height != height) {
				logger.LogWarning("customMask has a different height than the waterMask");
				isDimensionsSame = false;
			}
			if (roadMask.height != height) {
				logger.LogWarning("roadMask has a different height than the waterMask");
				isDimensionsSame = false;
			}
			
			float width = waterMask.width;
			if (deepWaterMask.width != width) {
				logger.LogWarning("deepWaterMask has a different width than the waterMask");
				isDimensionsSame = false;
			}
			if (forestMask.width != width) {
				logger.LogWarning("forestMask has a different width than the waterMask");
				isDimensionsSame = false;
			}
			if (roughMask.width != width) {
				logger.LogWarning("roughMask has a different width than the waterMask");
				isDimensionsSame = false;
			}
			if (customMask.width != width) {
				logger.LogWarning("customMask has a different width than the waterMask");
				isDimensionsSame = false;
			}
			if (roadMask.width != width) {
				logger.LogWarning("roadMask has a different width than the waterMask");
				isDimensionsSame = false;
			}

			return isDimensionsSame;
		}

		/// <summary>
		/// Must run before MakeRoadMaskExclusive or SetWaterPixel, because those methods index
		/// these arrays directly.
		/// </summary>
		private void LoadDesignMasks() {
			waterMaskPixels = waterMask.GetPixels();
			deepWaterMaskPixels = deepWaterMask.GetPixels();
			forestMaskPixels = forestMask.GetPixels();
			roughMaskPixels = roughMask.GetPixels();
			customMaskPixels = customMask.GetPixels();
			roadMaskPixels = roadMask.GetPixels();
			impassableMaskPixels = impassableMask.GetPixels();
		}

		/// <summary>
		/// Any road pixel that is not exactly black clears the same pixel in every other mask
		/// array, while the road array stays unchanged. The test uses exact Color equality, so a
		/// nearly black road pixel still counts as road.
		/// </summary>
		public void MakeRoadMaskExclusive() {
			LoadDesignMasks();
			for(int k = 0; k < roadMaskPixels.Length; k++) {
				if(roadMaskPixels[k] != Color.black) {
					waterMaskPixels[k] = Color.black;
					deepWaterMaskPixels[k] = Color.black;
					forestMaskPixels[k] = Color.black;
					roughMaskPixels[k] = Color.black;
					customMaskPixels[k] = Color.black;
					impassableMaskPixels[k] = Color.black;

				}
			}
		}
		/// <summary>
		/// Keeps the loaded pixels for every mask except water and deep water. Those two are
		/// replaced with pixel arrays taken from new textures of the water mask's size and then set
		/// to black, so water painting starts from an empty water mask.
		/// </summary>
		public void LoadDesignMasksForWaterPainting() {
			LoadDesignMasks();
			Texture2D waterClone = new Texture2D(waterMask.width, waterMask.height);
			waterMaskPixels = waterClone.GetPixels();
			Texture2D deepWaterClone = new Texture2D(waterMask.width, waterMask.height);
			deepWaterMaskPixels = deepWaterClone.GetPixels();
			for(int i = 0; i < waterMaskPixels.Length; i++) {
				waterMaskPixels[i] = Color.black;
				deepWaterMaskPixels[i] = Color.black;
			}
		}

		/// <summary>
		/// Marks one cell as water, and also as deep water when the flag is set, then blacks out
		/// that cell in every other mask so the cell carries only water. The coordinates go through
		/// the same clamping as grid lookups.
		/// </summary>
		public void SetWaterPixel(int pixelX, int pixelY, bool deepWater) {
			int index = getIndexFromCoords(pixelX, pixelY);

			waterMaskPixels[index] = Color.white;
			deepWaterMaskPixels[index] = deepWater ? Color.white : Color.black;

			forestMaskPixels[index] = Color.black;
			roughMaskPixels[index] = Color.black;
			customMaskPixels[index] = Color.black;
			roadMaskPixels[index] = Color.black;
			impassableMaskPixels[index] = Color.black;
		}
	}


}
