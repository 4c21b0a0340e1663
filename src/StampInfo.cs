using UnityEngine;

/// <summary>
/// Component holding four strings for a stamp: biome, feature type, size and name.
/// </summary>
public class StampInfo : MonoBehaviour {
    public string stampBiome;
    public string stampFeatureType;
    public string stampSize;
    public string stampName;
}
