// Stand-in for the engine's colliders (UnityEngine): world bounds and exact ray tests for box, sphere, capsule, mesh and terrain shapes.
using System;

namespace UnityEngine
{
    public class Collider : Component
    {
        private bool colliderEnabled = true;

        public bool isTrigger;
        public float contactOffset = 0.01f;

        // Result of a shape test: no hit, a hit at t, or the ray (or swept sphere) starting inside.
        internal enum HitKind
        {
            None,
            Hit,
            StartInside,
        }

        public bool enabled
        {
            get { return this.colliderEnabled; }
            set { this.colliderEnabled = value; }
        }

        public Rigidbody attachedRigidbody
        {
            get { return this.GetComponentInParent<Rigidbody>(); }
        }

        public virtual Bounds bounds
        {
            get { return new Bounds(this.transform.position, Vector3.zero); }
        }

        // A ray that starts inside the shape does not hit it, as in the engine.
        public bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = new RaycastHit();
            if (!this.colliderEnabled)
            {
                return false;
            }
            float t;
            Vector3 normal;
            int triangle;
            if (this.Intersect(ray.origin, ray.direction, maxDistance, 0f, out t, out normal, out triangle) != HitKind.Hit)
            {
                return false;
            }
            hitInfo = RaycastHit.Make(this, ray.origin + ray.direction * t, normal, t, triangle);
            return true;
        }

        // Ray (radius 0) or swept sphere (radius > 0) against the shape; dir is unit length.
        internal virtual HitKind Intersect(Vector3 origin, Vector3 dir, float maxDistance, float radius, out float t, out Vector3 normal, out int triangle)
        {
            t = 0f;
            normal = Vector3.zero;
            triangle = -1;
            return HitKind.None;
        }

        internal static float MaxAbs(Vector3 v)
        {
            return Math.Max(Math.Abs(v.x), Math.Max(Math.Abs(v.y), Math.Abs(v.z)));
        }

        // Ray against a sphere; HitKind.StartInside when the origin is in it.
        internal static HitKind RaySphere(Vector3 origin, Vector3 dir, Vector3 center, float r, float maxDistance, out float t, out Vector3 normal)
        {
            t = 0f;
            normal = Vector3.zero;
            Vector3 m = origin - center;
            float c = Vector3.Dot(m, m) - r * r;
            if (c <= 0f)
            {
                return HitKind.StartInside;
            }
            float b = Vector3.Dot(m, dir);
            if (b > 0f)
            {
                return HitKind.None;
            }
            float disc = b * b - c;
            if (disc < 0f)
            {
                return HitKind.None;
            }
            t = -b - (float)Math.Sqrt(disc);
            if (t > maxDistance)
            {
                return HitKind.None;
            }
            normal = (origin + dir * t - center).normalized;
            return HitKind.Hit;
        }

        // Ray against an axis-aligned box given by min/max (slab test).
        internal static HitKind RayBox(Vector3 o, Vector3 d, Vector3 min, Vector3 max, out float t, out Vector3 normal)
        {
            float tmin = float.NegativeInfinity;
            float tmax = float.PositiveInfinity;
            normal = Vector3.zero;
            t = 0f;
            Vector3 entryNormal = Vector3.zero;
            for (int axis = 0; axis < 3; axis++)
            {
                float oa = o[axis];
                float da = d[axis];
                float mn = min[axis];
                float mx = max[axis];
                if (Math.Abs(da) < 1e-12f)
                {
                    if (oa < mn || oa > mx)
                    {
                        return HitKind.None;
                    }
                    continue;
                }
                float t1 = (mn - oa) / da;
                float t2 = (mx - oa) / da;
                float sign = -1f;
                if (t1 > t2)
                {
                    float tmp = t1;
                    t1 = t2;
                    t2 = tmp;
                    sign = 1f;
                }
                if (t1 > tmin)
                {
                    tmin = t1;
                    entryNormal = new Vector3(axis == 0 ? sign : 0f, axis == 1 ? sign : 0f, axis == 2 ? sign : 0f);
                }
                if (t2 < tmax)
                {
                    tmax = t2;
                }
                if (tmin > tmax)
                {
                    return HitKind.None;
                }
            }
            if (tmax < 0f)
            {
                return HitKind.None;
            }
            if (tmin < 0f)
            {
                return HitKind.StartInside;
            }
            t = tmin;
            normal = entryNormal;
            return HitKind.Hit;
        }

        // A world distance (a swept sphere's radius) along each local axis of a transform with this lossy scale.
        internal static Vector3 LocalGrowth(Vector3 lossyScale, float radius)
        {
            return new Vector3(radius / Math.Max(Math.Abs(lossyScale.x), 1e-6f), radius / Math.Max(Math.Abs(lossyScale.y), 1e-6f), radius / Math.Max(Math.Abs(lossyScale.z), 1e-6f));
        }

        // A world ray in the transform's local space; the local parameter equals the world distance.
        internal static void ToLocal(Transform tr, Vector3 origin, Vector3 dir, out Vector3 lo, out Vector3 ld)
        {
            lo = tr.InverseTransformPoint(origin);
            ld = tr.InverseTransformPoint(origin + dir) - lo;
        }
    }

    public class BoxCollider : Collider
    {
        public Vector3 center;
        public Vector3 size = new Vector3(1f, 1f, 1f);

        public override Bounds bounds
        {
            get { return Renderer.TransformBounds(this.transform, new Bounds(this.center, this.size)); }
        }

        internal override HitKind Intersect(Vector3 origin, Vector3 dir, float maxDistance, float radius, out float t, out Vector3 normal, out int triangle)
        {
            triangle = -1;
            Transform tr = this.transform;
            Vector3 lo, ld;
            ToLocal(tr, origin, dir, out lo, out ld);
            Vector3 s = tr.lossyScale;
            // A swept sphere is taken as the ray against the box grown by the radius (rounded corners ignored).
            Vector3 grow = LocalGrowth(s, radius);
            Vector3 half = new Vector3(Math.Abs(this.size.x) * 0.5f, Math.Abs(this.size.y) * 0.5f, Math.Abs(this.size.z) * 0.5f) + grow;
            Vector3 localNormal;
            HitKind kind = RayBox(lo, ld, this.center - half, this.center + half, out t, out localNormal);
            normal = kind == HitKind.Hit ? (tr.rotation * new Vector3(localNormal.x * Math.Sign(s.x), localNormal.y * Math.Sign(s.y), localNormal.z * Math.Sign(s.z))).normalized : Vector3.zero;
            if (kind == HitKind.Hit && t > maxDistance)
            {
                return HitKind.None;
            }
            return kind;
        }
    }

    public class SphereCollider : Collider
    {
        public Vector3 center;
        public float radius = 0.5f;

        private float WorldRadius
        {
            get { return Math.Abs(this.radius) * MaxAbs(this.transform.lossyScale); }
        }

        public override Bounds bounds
        {
            get
            {
                float r = this.WorldRadius;
                return new Bounds(this.transform.TransformPoint(this.center), new Vector3(r * 2f, r * 2f, r * 2f));
            }
        }

        internal override HitKind Intersect(Vector3 origin, Vector3 dir, float maxDistance, float radius, out float t, out Vector3 normal, out int triangle)
        {
            triangle = -1;
            return RaySphere(origin, dir, this.transform.TransformPoint(this.center), this.WorldRadius + radius, maxDistance, out t, out normal);
        }
    }

    public class CapsuleCollider : Collider
    {
        public Vector3 center;
        public float radius = 0.5f;
        public float height = 2f;
        // 0 = X, 1 = Y, 2 = Z.
        public int direction = 1;

        private void WorldShape(out Vector3 p0, out Vector3 p1, out float r)
        {
            Transform tr = this.transform;
            Vector3 s = tr.lossyScale;
            Vector3 localAxis = this.direction == 0 ? Vector3.right : (this.direction == 2 ? Vector3.forward : Vector3.up);
            float axisScale = Math.Abs(this.direction == 0 ? s.x : (this.direction == 2 ? s.z : s.y));
            float sideScale = this.direction == 0 ? Math.Max(Math.Abs(s.y), Math.Abs(s.z))
                : (this.direction == 2 ? Math.Max(Math.Abs(s.x), Math.Abs(s.y)) : Math.Max(Math.Abs(s.x), Math.Abs(s.z)));
            r = Math.Abs(this.radius) * sideScale;
            float half = Math.Max(0f, Math.Abs(this.height) * axisScale * 0.5f - r);
            Vector3 c = tr.TransformPoint(this.center);
            Vector3 axis = (tr.rotation * localAxis).normalized;
            p0 = c - axis * half;
            p1 = c + axis * half;
        }

        public override Bounds bounds
        {
            get
            {
                Vector3 p0, p1;
                float r;
                this.WorldShape(out p0, out p1, out r);
                Bounds b = new Bounds(p0, new Vector3(r * 2f, r * 2f, r * 2f));
                b.Encapsulate(new Bounds(p1, new Vector3(r * 2f, r * 2f, r * 2f)));
                return b;
            }
        }

        internal override HitKind Intersect(Vector3 origin, Vector3 dir, float maxDistance, float radius, out float t, out Vector3 normal, out int triangle)
        {
            triangle = -1;
            Vector3 p0, p1;
            float r;
            this.WorldShape(out p0, out p1, out r);
            r += radius;
            return RayCapsule(origin, dir, p0, p1, r, maxDistance, out t, out normal);
        }

        internal static HitKind RayCapsule(Vector3 origin, Vector3 dir, Vector3 p0, Vector3 p1, float r, float maxDistance, out float t, out Vector3 normal)
        {
            t = 0f;
            normal = Vector3.zero;
            Vector3 seg = p1 - p0;
            float len = seg.magnitude;
            Vector3 axis = len > 1e-6f ? seg / len : Vector3.up;
            Vector3 m = origin - p0;
            float s0 = Math.Clamp(Vector3.Dot(m, axis), 0f, len);
            if ((origin - (p0 + axis * s0)).sqrMagnitude <= r * r)
            {
                return HitKind.StartInside;
            }
            bool found = false;
            float best = float.PositiveInfinity;
            Vector3 bestNormal = Vector3.zero;
            if (len > 1e-6f)
            {
                Vector3 dp = dir - axis * Vector3.Dot(dir, axis);
                Vector3 mp = m - axis * Vector3.Dot(m, axis);
                float a = Vector3.Dot(dp, dp);
                if (a > 1e-12f)
                {
                    float b = 2f * Vector3.Dot(mp, dp);
                    float c = Vector3.Dot(mp, mp) - r * r;
                    float disc = b * b - 4f * a * c;
                    if (disc >= 0f)
                    {
                        float tc = (-b - (float)Math.Sqrt(disc)) / (2f * a);
                        if (tc >= 0f)
                        {
                            Vector3 p = origin + dir * tc;
                            float s = Vector3.Dot(p - p0, axis);
                            if (s >= 0f && s <= len)
                            {
                                found = true;
                                best = tc;
                                bestNormal = (p - (p0 + axis * s)).normalized;
                            }
                        }
                    }
                }
            }
            float ts;
            Vector3 ns;
            if (RaySphere(origin, dir, p0, r, float.PositiveInfinity, out ts, out ns) == HitKind.Hit && ts < best)
            {
                found = true;
                best = ts;
                bestNormal = ns;
            }
            if (RaySphere(origin, dir, p1, r, float.PositiveInfinity, out ts, out ns) == HitKind.Hit && ts < best)
            {
                found = true;
                best = ts;
                bestNormal = ns;
            }
            if (!found || best > maxDistance)
            {
                return HitKind.None;
            }
            t = best;
            normal = bestNormal;
            return HitKind.Hit;
        }
    }

    public class MeshCollider : Collider
    {
        public Mesh sharedMesh;
        public bool convex;

        public override Bounds bounds
        {
            get { return this.sharedMesh != null ? Renderer.TransformBounds(this.transform, this.sharedMesh.bounds) : new Bounds(this.transform.position, Vector3.zero); }
        }

        // Rays test the mesh's front-facing triangles; swept spheres use its bounds box grown by the radius.
        internal override HitKind Intersect(Vector3 origin, Vector3 dir, float maxDistance, float radius, out float t, out Vector3 normal, out int triangle)
        {
            t = 0f;
            normal = Vector3.zero;
            triangle = -1;
            if (this.sharedMesh == null)
            {
                return HitKind.None;
            }
            Transform tr = this.transform;
            // A convex mesh is tested here as its local bounds box, so hits can come earlier than
            // in Unity, which tests against the convex hull.
            if (radius > 0f || this.convex)
            {
                Vector3 lo, ld;
                ToLocal(tr, origin, dir, out lo, out ld);
                Bounds lb = this.sharedMesh.bounds;
                Vector3 grow = LocalGrowth(tr.lossyScale, radius);
                Vector3 localNormal;
                HitKind kind = RayBox(lo, ld, lb.min - grow, lb.max + grow, out t, out localNormal);
                if (kind == HitKind.Hit)
                {
                    if (t > maxDistance)
                    {
                        return HitKind.None;
                    }
                    normal = (tr.rotation * localNormal).normalized;
                }
                return kind;
            }
            // This reads a copy of the vertices, so moving them to world space leaves the mesh
            // itself unchanged.
            Vector3[] verts = this.sharedMesh.vertices;
            for (int i = 0; i < verts.Length; i++)
            {
                verts[i] = tr.TransformPoint(verts[i]);
            }
            int[] tris = this.sharedMesh.triangles;
            float best = maxDistance;
            bool found = false;
            for (int i = 0; i + 2 < tris.Length; i += 3)
            {
                Vector3 a = verts[tris[i]];
                Vector3 e1 = verts[tris[i + 1]] - a;
                Vector3 e2 = verts[tris[i + 2]] - a;
                Vector3 n = Vector3.Cross(e1, e2);
                if (Vector3.Dot(n, dir) >= 0f)
                {
                    continue;
                }
                Vector3 p = Vector3.Cross(dir, e2);
                float det = Vector3.Dot(e1, p);
                if (Math.Abs(det) < 1e-12f)
                {
                    continue;
                }
                float inv = 1f / det;
                Vector3 q = origin - a;
                float u = Vector3.Dot(q, p) * inv;
                if (u < 0f || u > 1f)
                {
                    continue;
                }
                Vector3 qe = Vector3.Cross(q, e1);
                float v = Vector3.Dot(dir, qe) * inv;
                if (v < 0f || u + v > 1f)
                {
                    continue;
                }
                float tt = Vector3.Dot(e2, qe) * inv;
                if (tt >= 0f && tt <= best)
                {
                    best = tt;
                    found = true;
                    normal = n.normalized;
                    triangle = i / 3;
                }
            }
            if (!found)
            {
                return HitKind.None;
            }
            t = best;
            return HitKind.Hit;
        }
    }

    public class TerrainCollider : Collider
    {
        public TerrainData terrainData;

        public override Bounds bounds
        {
            get
            {
                if (this.terrainData == null)
                {
                    return new Bounds(this.transform.position, Vector3.zero);
                }
                Vector3 size = this.terrainData.size;
                return new Bounds(this.transform.position + size * 0.5f, size);
            }
        }

        // Marches along the ray over the height field, then refines the crossing by bisection.
        internal override HitKind Intersect(Vector3 origin, Vector3 dir, float maxDistance, float radius, out float t, out Vector3 normal, out int triangle)
        {
            t = 0f;
            normal = Vector3.zero;
            triangle = -1;
            TerrainData data = this.terrainData;
            if (data == null)
            {
                return HitKind.None;
            }
            Vector3 pos = this.transform.position;
            Vector3 size = data.size;
            Bounds box = new Bounds(pos + new Vector3(size.x * 0.5f, size.y * 0.5f, size.z * 0.5f), new Vector3(size.x, size.y + 2f * radius, size.z));
            float tEnter = 0f;
            if (!box.Contains(origin))
            {
                Ray ray = new Ray(origin, dir);
                if (!box.IntersectRay(ray, out tEnter))
                {
                    return HitKind.None;
                }
            }
            // The march stops at maxDistance or after the box's diagonal length. Its step is half
            // a heightmap cell, with a floor of 0.01, so a peak narrower than one step can be
            // missed, unlike in Unity's exact terrain test.
            float tExit = Math.Min(maxDistance, tEnter + box.size.magnitude);
            int res = Math.Max(2, data.heightmapResolution);
            float step = Math.Max(0.01f, Math.Min(size.x, size.z) / (res - 1) * 0.5f);
            float prevT = tEnter;
            float prevAbove = this.Above(origin + dir * tEnter, radius);
            if (prevAbove < 0f)
            {
                return tEnter <= 0f ? HitKind.StartInside : this.Finish(origin, dir, tEnter, out t, out normal);
            }
            for (float tt = tEnter + step; ; tt += step)
            {
                float cur = Math.Min(tt, tExit);
                float above = this.Above(origin + dir * cur, radius);
                if (above <= 0f)
                {
                    float lo = prevT;
                    float hi = cur;
                    for (int i = 0; i < 24; i++)
                    {
                        float mid = (lo + hi) * 0.5f;
                        if (this.Above(origin + dir * mid, radius) > 0f)
                        {
                            lo = mid;
                        }
                        else
                        {
                            hi = mid;
                        }
                    }
                    return this.Finish(origin, dir, hi, out t, out normal);
                }
                prevT = cur;
                if (cur >= tExit)
                {
                    return HitKind.None;
                }
            }
        }

        private HitKind Finish(Vector3 origin, Vector3 dir, float at, out float t, out Vector3 normal)
        {
            t = at;
            Vector3 p = origin + dir * at;
            Vector3 local = p - this.transform.position;
            Vector3 size = this.terrainData.size;
            normal = this.terrainData.GetInterpolatedNormal(size.x > 0f ? local.x / size.x : 0f, size.z > 0f ? local.z / size.z : 0f);
            return HitKind.Hit;
        }

        private float Above(Vector3 p, float radius)
        {
            Vector3 local = p - this.transform.position;
            Vector3 size = this.terrainData.size;
            float u = size.x > 0f ? local.x / size.x : 0f;
            float v = size.z > 0f ? local.z / size.z : 0f;
            if (u < 0f || u > 1f || v < 0f || v > 1f)
            {
                return 1f;
            }
            return local.y - (this.terrainData.GetInterpolatedHeight(u, v) + radius);
        }
    }
}
