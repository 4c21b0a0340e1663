/*
 * Camera movement modes; Default, being zero, is what an unset field holds.
 */
namespace BattleTech
{
    public enum CameraMovementType
    {
        Default,
        SnapToStart,
        SlowStart,
        READY,
        READY_MOVE
    }
}
