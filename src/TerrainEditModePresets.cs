using ZENVORIA.Collections;
using UnityEngine;

/// <summary>
/// Component recording the current TerrainEditMode and the last painted mode as a string.
/// </summary>
public class TerrainEditModePresets : MonoBehaviour {

	public TerrainEditMode currentEditMode;
	public string lastPaintedMode;
}
