// Stand-in for the engine's GeometryUtility (UnityEngine): frustum planes and plane/box tests.
namespace UnityEngine
{
    public static class GeometryUtility
    {
        public static Plane[] CalculateFrustumPlanes(Camera camera)
        {
            return CalculateFrustumPlanes(camera.projectionMatrix * camera.worldToCameraMatrix);
        }

        public static void CalculateFrustumPlanes(Camera camera, Plane[] planes)
        {
            CalculateFrustumPlanes(camera.projectionMatrix * camera.worldToCameraMatrix, planes);
        }

        public static Plane[] CalculateFrustumPlanes(Matrix4x4 worldToProjectionMatrix)
        {
            Plane[] planes = new Plane[6];
            CalculateFrustumPlanes(worldToProjectionMatrix, planes);
            return planes;
        }

        // Left, right, bottom, top, near, far; normals point into the frustum.
        public static void CalculateFrustumPlanes(Matrix4x4 m, Plane[] planes)
        {
            Vector4 r0 = m.GetRow(0);
            Vector4 r1 = m.GetRow(1);
            Vector4 r2 = m.GetRow(2);
            Vector4 r3 = m.GetRow(3);
            planes[0] = MakePlane(r3.x + r0.x, r3.y + r0.y, r3.z + r0.z, r3.w + r0.w);
            planes[1] = MakePlane(r3.x - r0.x, r3.y - r0.y, r3.z - r0.z, r3.w - r0.w);
            planes[2] = MakePlane(r3.x + r1.x, r3.y + r1.y, r3.z + r1.z, r3.w + r1.w);
            planes[3] = MakePlane(r3.x - r1.x, r3.y - r1.y, r3.z - r1.z, r3.w - r1.w);
            planes[4] = MakePlane(r3.x + r2.x, r3.y + r2.y, r3.z + r2.z, r3.w + r2.w);
            planes[5] = MakePlane(r3.x - r2.x, r3.y - r2.y, r3.z - r2.z, r3.w - r2.w);
        }

        private static Plane MakePlane(float a, float b, float c, float d)
        {
            float len = Mathf.Sqrt(a * a + b * b + c * c);
            if (len <= 0f)
            {
                len = 1f;
            }
            Plane p = new Plane();
            p.normal = new Vector3(a / len, b / len, c / len);
            p.distance = d / len;
            return p;
        }

        // False when the box lies wholly behind any plane.
        public static bool TestPlanesAABB(Plane[] planes, Bounds bounds)
        {
            Vector3 c = bounds.center;
            Vector3 e = bounds.extents;
            foreach (Plane p in planes)
            {
                Vector3 n = p.normal;
                float r = e.x * Mathf.Abs(n.x) + e.y * Mathf.Abs(n.y) + e.z * Mathf.Abs(n.z);
                if (p.GetDistanceToPoint(c) + r < 0f)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Unity's public GeometryUtility has no sphere test; this internal one lets CullingGroup
        /// decide visibility.
        /// </summary>
        internal static bool TestPlanesSphere(Plane[] planes, Vector3 center, float radius)
        {
            foreach (Plane p in planes)
            {
                if (p.GetDistanceToPoint(center) + radius < 0f)
                {
                    return false;
                }
            }
            return true;
        }

        public static Bounds CalculateBounds(Vector3[] positions, Matrix4x4 transform)
        {
            if (positions == null || positions.Length == 0)
            {
                return new Bounds();
            }
            Bounds b = new Bounds(transform.MultiplyPoint3x4(positions[0]), Vector3.zero);
            foreach (Vector3 p in positions)
            {
                b.Encapsulate(transform.MultiplyPoint3x4(p));
            }
            return b;
        }
    }
}
