using ZENVORIA.Collections;
using UnityEngine;

/// <summary>
/// Empty component with no fields or methods.
/// </summary>
public class TerrainDesignModePresets : MonoBehaviour {

}
