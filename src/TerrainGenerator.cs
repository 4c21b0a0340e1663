/*
 * Edit-mode component holding a Biome and a scene utility object. It also exposes the
 * TerrainMaterialSetup on the same GameObject, looked up on first access and cached after that.
 */
using UnityEngine;
using BattleTech.Rendering;

[ExecuteInEditMode]
public class TerrainGenerator : MonoBehaviour {
    public Biome biome;
    public GameObject sceneUtilityObject;
    private TerrainMaterialSetup _materialSetup;

    public TerrainMaterialSetup materalSetup {
        get {
            if (_materialSetup == null) _materialSetup = this.GetComponent<TerrainMaterialSetup>();
            return _materialSetup;
        }
    }
}
