using UnityEngine;

namespace ZENVORIA.Math
{
    /// <summary>
    /// The straight segment between two points.
    /// </summary>
    public class LineSegment
    {
        public Vector3 start;
        public Vector3 end;

        public LineSegment(Vector3 start, Vector3 end)
        {
            this.start = start;
            this.end = end;
        }

        /// <summary>
        /// The distance from point to the nearest point of the segment.
        /// </summary>
        public float DistToPoint(Vector3 point)
        {
            return Vector3.Distance(NvMath.NearestPointStrict(start, end, point), point);
        }
    }
}
