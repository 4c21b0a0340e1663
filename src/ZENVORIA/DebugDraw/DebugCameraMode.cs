/*
 * Two debug camera modes, SKYLOCK as 0 and SKYROTATE as 1.
 */
namespace ZENVORIA.DebugDraw
{
    public enum DebugCameraMode
    {
        SKYLOCK,
        SKYROTATE
    }
}
