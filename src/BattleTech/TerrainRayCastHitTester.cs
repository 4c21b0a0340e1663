/*
 * Edit-mode probe that recalculates averaged terrain values around its own position whenever it
 * moves or updateRaycastHitTest is set, and stores the result in terrainValues. Start builds the
 * flag grid of the active terrain's SplatMapInfo before Update ever samples it.
 */
using BattleTech;
using UnityEngine;

namespace BattleTech {
	[ExecuteInEditMode]
	public class TerrainRayCastHitTester : MonoBehaviour {
		
		public bool updateRaycastHitTest = false;
		public TerrainValues terrainValues;

		private SplatMapInfo splatMapInfo;
		private ObstructionGameLogic buildingGameLogic;

		Vector3 oldPosition;
		Vector3 newPosition;

		void Start() {
			newPosition = transform.position;
			oldPosition = newPosition;
			splatMapInfo = Terrain.activeTerrain.GetComponent<SplatMapInfo>();
			splatMapInfo.LoadSplatData();
		}
		// Update is called once per frame
		void Update() {
			newPosition = transform.position;
			if (newPosition != oldPosition) {
				updateRaycastHitTest = true;
			}
			if (updateRaycastHitTest) {
				// The flag is cleared before the calculation, so one request or one move causes
				// exactly one recalculation.
				updateRaycastHitTest = false;
				terrainValues = MapMetaDataExporter.CalculateAverageTerrainValues(Terrain.activeTerrain, newPosition.x + 1028, newPosition.z + 1028, 4, splatMapInfo);
			}
		}
	}
}
