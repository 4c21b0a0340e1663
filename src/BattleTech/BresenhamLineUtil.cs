/*
 * Walks the integer grid from p0 to p1 on the X and Z axes, using an error term, in any direction.
 * Equal end points give a list with a single point.
 */
using System.Collections.Generic;

namespace BattleTech
{
    public static class BresenhamLineUtil
    {
        /// <summary>
        /// The cells of the line from p0 to p1, both ends included, in order from p0.
        /// </summary>
        public static List<Point> BresenhamLine(Point p0, Point p1)
        {
            List<Point> result = new List<Point>();
            int x = p0.X;
            int z = p0.Z;
            int dx = System.Math.Abs(p1.X - p0.X);
            int dz = -System.Math.Abs(p1.Z - p0.Z);
            int sx = p0.X < p1.X ? 1 : -1;
            int sz = p0.Z < p1.Z ? 1 : -1;
            // dz is kept negative, so the error starts at dx minus |dz|. Doubling it decides
            // whether to step x, z or both, which gives a diagonal step. For example, from (0,0)
            // to (2,1): dx=2, dz=-1, error=1. The first step moves both axes to (1,1) with error
            // 2, and the next moves only x to (2,1).
            int error = dx + dz;
            while (true)
            {
                result.Add(new Point(x, z));
                if (x == p1.X && z == p1.Z)
                {
                    break;
                }
                int e2 = 2 * error;
                if (e2 >= dz)
                {
                    error += dz;
                    x += sx;
                }
                if (e2 <= dx)
                {
                    error += dx;
                    z += sz;
                }
            }
            return result;
        }
    }
}
