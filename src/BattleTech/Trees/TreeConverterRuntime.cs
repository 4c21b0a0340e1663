using UnityEngine;

/*
 This script converts all the Unity terrain tree instances to real GameObjects, so that they can be modified/animated. This is done when the scene starts / game is played.
 The actual conversion bit was adapted from Unity's TreePainter script in the Utility folder (found in Editor only).
 */
namespace BattleTech.Trees { 
	public class TreeConverterRuntime : MonoBehaviour {

		/// <summary>
		/// Finds GAME/Parent_Terrain_Trees, or creates it, reusing an existing GAME object if there
		/// is one.
		/// </summary>
		public static GameObject GetTreeParent() {
			GameObject treeParent = GameObject.Find("GAME/Parent_Terrain_Trees");
			if (treeParent == null) {
				
				GameObject gameObj = GameObject.Find("GAME");
				if (gameObj == null) {
					gameObj = new GameObject("GAME");
				}

				treeParent = new GameObject("Parent_Terrain_Trees");
				treeParent.transform.parent = gameObj.transform;
			}

			return treeParent;
		}
		/// <summary>
		/// Runs on every enable, and each run instantiates the full set of trees again.
		/// </summary>
		void OnEnable() {
			//Get Active Terrain
			Terrain terrain = Terrain.activeTerrain;
			if (terrain == null) {
				return;
			}
			//Get terrain data
			TerrainData terrainData = terrain.terrainData;


			if (terrainData.treeInstances.Length == 0) {
				return;
			}

			TreeInstance[] trees = terrainData.treeInstances;
			//Store tree prototypes so we can know which trees are being converted
			TreePrototype[] prototypes = terrainData.treePrototypes;

			Debug.Log("There are " + terrainData.treeInstances.Length + " trees");

			GameObject treeParent = GetTreeParent();


			float startTime = Time.realtimeSinceStartup;

			// store trees as Objects, indexed by their prototype
			GameObject[] treeObjects = new GameObject[prototypes.Length];

			//Instantiate and store a GameObject for each tree prototype
			//optimization, instantite them and then move them
			for (int i = 0; i < prototypes.Length; i++) {
				//Instantiate gameobjects for prototype .prefab
				if (prototypes[i].prefab == null) {
					continue;
				}
				// Each prototype is instantiated once as a template, and every tree clones it.
				// DontSave keeps these templates out of the saved scene.
				treeObjects[i] = Object.Instantiate(prototypes[i].prefab);
				treeObjects[i].hideFlags = HideFlags.DontSave;
			}

			float endTime = Time.realtimeSinceStartup;

			Debug.Log(Time.realtimeSinceStartup);
			Debug.Log("It took " + (endTime - startTime) + " seconds to instantiate " + treeObjects.Length + " tree prefabs");

			//============================================================

			Vector3 terrainPos = terrain.GetPosition();


			for (int i = 0; i < trees.Length; i++) {
				TreeInstance instance = trees[i];
				int index = instance.prototypeIndex;
				Vector3 position = Vector3.zero;
				// Tree positions are normalised from 0 to 1. For example, x 0.25 on a 2048-wide
				// terrain at origin 0 gives 512.
				position.x = instance.position.x * terrainData.size.x + terrainPos.x;
				position.y = instance.position.y * terrainData.size.y + terrainPos.y;
				position.z = instance.position.z * terrainData.size.z + terrainPos.z;
				Vector3 scale = Vector3.one;
				scale.x = instance.widthScale;
				scale.y = instance.heightScale;
				// Width scale covers both x and z, so trees stay round in plan view.
				scale.z = instance.widthScale;

				GameObject go = Object.Instantiate(treeObjects[index]);
				go.transform.position = position;
				go.transform.localScale = scale;
				// Setting the parent after placement keeps the world position and scale just
				// assigned.
				go.transform.parent = treeParent.transform;
			}

			//============================================================

			float finalTime = Time.realtimeSinceStartup;

			Debug.Log(Time.realtimeSinceStartup);
			Debug.Log("It took " + (finalTime - endTime) + " seconds to instantiate and place " + trees.Length + " trees");

			//Clear old trees
			terrain.treeDistance = 0.0f;

			// Removes only the templates; the clones made from them remain.
			for (int i = 0; i < treeObjects.Length; i++) {
				Object.Destroy(treeObjects[i]);
			}

			treeObjects = null;
		}
	}
}
