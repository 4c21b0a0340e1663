namespace ZENVORIA.DebugDraw
{
    /// <summary>
    /// Values run 0 to n-1 in cycling order (DebugCameraControl.CycleSize relies on it).
    /// </summary>
    public enum DebugCameraSize
    {
        OFF,
        TINY,
        CORNER,
        FULL
    }
}
