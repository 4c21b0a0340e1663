/// <summary>
/// Terrain Edit Mode State.
/// </summary>

public enum TerrainEditMode
{
    /// <summary>
    /// Unknown is 0 and the default before a mode is chosen.
    /// </summary>
    Unknown,
    ArtMode,
    HeightMode,
    DesignMode,
    PolishMode
}
