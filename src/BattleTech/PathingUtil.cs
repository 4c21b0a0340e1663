using UnityEngine;

namespace BattleTech
{
    /// <summary>
    /// Facing helpers for path nodes. Facings are yaw angles in degrees (0 = +z, 90 = +x); path
    /// nodes hold them snapped to eight 45-degree steps, numbered 0..7.
    /// </summary>
    public static class PathingUtil
    {
        /// <summary>
        /// The nearest of the eight facings to a yaw angle, e.g. 100 degrees gives 2 (90 degrees).
        /// </summary>
        public static int FloatAngleTo8Angle(float angle)
        {
            float normalized = Mathf.Repeat(angle, 360.0f);
            return Mathf.RoundToInt(normalized / 45.0f) % 8;
        }

        public static float FloatAngleFrom8Angle(int angle8)
        {
            return (((angle8 % 8) + 8) % 8) * 45.0f;
        }

        /// <summary>
        /// Yaw of a direction on the ground plane, in [0, 360).
        /// </summary>
        public static float GetAngle(Vector3 direction)
        {
            if (direction.x == 0.0f && direction.z == 0.0f)
            {
                return 0.0f;
            }
            float angle = Mathf.Atan2(direction.x, direction.z) * Mathf.Rad2Deg;
            return Mathf.Repeat(angle, 360.0f);
        }

        /// <summary>
        /// True when the step from one node to the next goes more than 90 degrees away from the
        /// facing held at the first node, i.e. the unit walks backward.
        /// </summary>
        public static bool IsBackward(PathNode from, PathNode to)
        {
            if (from == null || to == null)
            {
                return false;
            }
            Vector3 step = to.Position - from.Position;
            step.y = 0.0f;
            if (step.sqrMagnitude <= 0.0f)
            {
                return false;
            }
            float facing = FloatAngleFrom8Angle(from.Angle);
            float delta = Mathf.Abs(Mathf.DeltaAngle(facing, GetAngle(step)));
            return delta > 90.0f;
        }
    }
}
