// Stand-in for the engine's Physics, RaycastHit and rigid bodies (UnityEngine): queries answered from the colliders that exist; bodies hold their state.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public struct RaycastHit
    {
        private Collider hitCollider;

        public Vector3 point;
        public Vector3 normal;
        public float distance;
        public int triangleIndex;
        /// <summary>
        /// Make never sets this field, so it stays zero for every hit in this stub, unlike Unity,
        /// which fills it for mesh collider hits.
        /// </summary>
        public Vector3 barycentricCoordinate;

        internal static RaycastHit Make(Collider collider, Vector3 point, Vector3 normal, float distance, int triangle)
        {
            RaycastHit hit = new RaycastHit();
            hit.hitCollider = collider;
            hit.point = point;
            hit.normal = normal;
            hit.distance = distance;
            hit.triangleIndex = triangle;
            return hit;
        }

        public Collider collider
        {
            get { return this.hitCollider; }
        }

        public Transform transform
        {
            get
            {
                if (this.hitCollider == null)
                {
                    return null;
                }
                Rigidbody body = this.hitCollider.attachedRigidbody;
                return body != null ? body.transform : this.hitCollider.transform;
            }
        }

        public Rigidbody rigidbody
        {
            get { return this.hitCollider != null ? this.hitCollider.attachedRigidbody : null; }
        }
    }

    public static class Physics
    {
        public const int IgnoreRaycastLayer = 4;
        public const int DefaultRaycastLayers = -5;
        public const int AllLayers = -1;

        public static bool queriesHitTriggers = true;
        public static bool queriesHitBackfaces;
        public static Vector3 gravity = new Vector3(0f, -9.81f, 0f);
        /// <summary>
        /// No simulation steps run in this stub, so this flag changes nothing, unlike Unity, where
        /// turning it off stops the automatic physics step each fixed update.
        /// </summary>
        public static bool autoSimulation = true;

        private static IEnumerable<Collider> Candidates(int layerMask, QueryTriggerInteraction triggers)
        {
            bool hitTriggers = triggers == QueryTriggerInteraction.Collide || (triggers == QueryTriggerInteraction.UseGlobal && queriesHitTriggers);
            foreach (Collider c in Object.FindObjectsOfType<Collider>())
            {
                if (c == null || !c.enabled || c.gameObject == null || !c.gameObject.activeInHierarchy)
                {
                    continue;
                }
                if ((layerMask & (1 << c.gameObject.layer)) == 0)
                {
                    continue;
                }
                if (c.isTrigger && !hitTriggers)
                {
                    continue;
                }
                yield return c;
            }
        }

        // Every collider hit by the ray or swept sphere, nearest first.
        private static List<RaycastHit> Cast(Vector3 origin, Vector3 direction, float radius, float maxDistance, int layerMask, QueryTriggerInteraction triggers)
        {
            List<RaycastHit> hits = new List<RaycastHit>();
            if (direction.sqrMagnitude <= 0f || float.IsNaN(maxDistance) || maxDistance < 0f)
            {
                return hits;
            }
            Vector3 dir = direction.normalized;
            foreach (Collider c in Candidates(layerMask, triggers))
            {
                float t;
                Vector3 n;
                int triangle;
                Collider.HitKind kind = c.Intersect(origin, dir, maxDistance, radius, out t, out n, out triangle);
                if (kind == Collider.HitKind.Hit)
                {
                    hits.Add(RaycastHit.Make(c, origin + dir * t - n * radius, n, t, triangle));
                }
                else if (kind == Collider.HitKind.StartInside && radius > 0f)
                {
                    // A swept sphere that starts overlapping reports distance 0, as the engine does.
                    hits.Add(RaycastHit.Make(c, Vector3.zero, -dir, 0f, -1));
                }
            }
            // Unity gives RaycastAll and SphereCastAll results in no guaranteed order; here every
            // array built from Cast is sorted by distance, which is stricter than Unity promises.
            hits.Sort((a, b) => a.distance.CompareTo(b.distance));
            return hits;
        }

        public static bool Raycast(Vector3 origin, Vector3 direction)
        {
            RaycastHit hit;
            return Raycast(origin, direction, out hit, float.PositiveInfinity, DefaultRaycastLayers, QueryTriggerInteraction.UseGlobal);
        }

        public static bool Raycast(Vector3 origin, Vector3 direction, float maxDistance)
        {
            RaycastHit hit;
            return Raycast(origin, direction, out hit, maxDistance, DefaultRaycastLayers, QueryTriggerInteraction.UseGlobal);
        }

        public static bool Raycast(Vector3 origin, Vector3 direction, float maxDistance, int layerMask)
        {
            RaycastHit hit;
            return Raycast(origin, direction, out hit, maxDistance, layerMask, QueryTriggerInteraction.UseGlobal);
        }

        public static bool Raycast(Vector3 origin, Vector3 direction, float maxDistance, int layerMask, QueryTriggerInteraction queryTriggerInteraction)
        {
            RaycastHit hit;
            return Raycast(origin, direction, out hit, maxDistance, layerMask, queryTriggerInteraction);
        }

        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo)
        {
            return Raycast(origin, direction, out hitInfo, float.PositiveInfinity, DefaultRaycastLayers, QueryTriggerInteraction.UseGlobal);
        }

        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance)
        {
            return Raycast(origin, direction, out hitInfo, maxDistance, DefaultRaycastLayers, QueryTriggerInteraction.UseGlobal);
        }

        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance, int layerMask)
        {
            return Raycast(origin, direction, out hitInfo, maxDistance, layerMask, QueryTriggerInteraction.UseGlobal);
        }

        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance, int layerMask, QueryTriggerInteraction queryTriggerInteraction)
        {
            List<RaycastHit> hits = Cast(origin, direction, 0f, maxDistance, layerMask, queryTriggerInteraction);
            hitInfo = hits.Count > 0 ? hits[0] : new RaycastHit();
            return hits.Count > 0;
        }

        public static bool Raycast(Ray ray)
        {
            RaycastHit hit;
            return Raycast(ray.origin, ray.direction, out hit, float.PositiveInfinity, DefaultRaycastLayers, QueryTriggerInteraction.UseGlobal);
        }

        public static bool Raycast(Ray ray, float maxDistance)
        {
            RaycastHit hit;
            return Raycast(ray.origin, ray.direction, out hit, maxDistance, DefaultRaycastLayers, QueryTriggerInteraction.UseGlobal);
        }

        public static bool Raycast(Ray ray, float maxDistance, int layerMask)
        {
            RaycastHit hit;
            return Raycast(ray.origin, ray.direction, out hit, maxDistance, layerMask, QueryTriggerInteraction.UseGlobal);
        }

        public static bool Raycast(Ray ray, out RaycastHit hitInfo)
        {
            return Raycast(ray.origin, ray.direction, out hitInfo, float.PositiveInfinity, DefaultRaycastLayers, QueryTriggerInteraction.UseGlobal);
        }

        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
        {
            return Raycast(ray.origin, ray.direction, out hitInfo, maxDistance, DefaultRaycastLayers, QueryTriggerInteraction.UseGlobal);
        }

        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance, int layerMask)
        {
            return Raycast(ray.origin, ray.direction, out hitInfo, maxDistance, layerMask, QueryTriggerInteraction.UseGlobal);
        }

        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance, int layerMask, QueryTriggerInteraction queryTriggerInteraction)
        {
            return Raycast(ray.origin, ray.direction, out hitInfo, maxDistance, layerMask, queryTriggerInteraction);
        }

        public static RaycastHit[] RaycastAll(Ray ray)
        {
            return Cast(ray.origin, ray.direction, 0f, float.PositiveInfinity, DefaultRaycastLayers, QueryTriggerInteraction.UseGlobal).ToArray();
        }

        public static RaycastHit[] RaycastAll(Ray ray, float maxDistance)
        {
            return Cast(ray.origin, ray.direction, 0f, maxDistance, DefaultRaycastLayers, QueryTriggerInteraction.UseGlobal).ToArray();
        }

        public static RaycastHit[] RaycastAll(Ray ray, float maxDistance, int layerMask)
        {
            return Cast(ray.origin, ray.direction, 0f, maxDistance, layerMask, QueryTriggerInteraction.UseGlobal).ToArray();
        }

        public static RaycastHit[] RaycastAll(Ray ray, float maxDistance, int layerMask, QueryTriggerInteraction queryTriggerInteraction)
        {
            return Cast(ray.origin, ray.direction, 0f, maxDistance, layerMask, queryTriggerInteraction).ToArray();
        }

        public static RaycastHit[] RaycastAll(Vector3 origin, Vector3 direction)
        {
            return Cast(origin, direction, 0f, float.PositiveInfinity, DefaultRaycastLayers, QueryTriggerInteraction.UseGlobal).ToArray();
        }

        public static RaycastHit[] RaycastAll(Vector3 origin, Vector3 direction, float maxDistance)
        {
            return Cast(origin, direction, 0f, maxDistance, DefaultRaycastLayers, QueryTriggerInteraction.UseGlobal).ToArray();
        }

        public static RaycastHit[] RaycastAll(Vector3 origin, Vector3 direction, float maxDistance, int layerMask)
        {
            return Cast(origin, direction, 0f, maxDistance, layerMask, QueryTriggerInteraction.UseGlobal).ToArray();
        }

        public static RaycastHit[] RaycastAll(Vector3 origin, Vector3 direction, float maxDistance, int layerMask, QueryTriggerInteraction queryTriggerInteraction)
        {
            return Cast(origin, direction, 0f, maxDistance, layerMask, queryTriggerInteraction).ToArray();
        }

        // Swept sphere: colliders are grown by the radius (boxes keep square edges, an approximation).
        public static RaycastHit[] SphereCastAll(Vector3 origin, float radius, Vector3 direction, float maxDistance, int layerMask, QueryTriggerInteraction queryTriggerInteraction)
        {
            return Cast(origin, direction, Math.Max(0f, radius), maxDistance, layerMask, queryTriggerInteraction).ToArray();
        }

        public static RaycastHit[] SphereCastAll(Vector3 origin, float radius, Vector3 direction, float maxDistance, int layerMask)
        {
            return SphereCastAll(origin, radius, direction, maxDistance, layerMask, QueryTriggerInteraction.UseGlobal);
        }

        public static RaycastHit[] SphereCastAll(Vector3 origin, float radius, Vector3 direction, float maxDistance)
        {
            return SphereCastAll(origin, radius, direction, maxDistance, DefaultRaycastLayers, QueryTriggerInteraction.UseGlobal);
        }

        public static RaycastHit[] SphereCastAll(Ray ray, float radius, float maxDistance, int layerMask)
        {
            return SphereCastAll(ray.origin, radius, ray.direction, maxDistance, layerMask, QueryTriggerInteraction.UseGlobal);
        }

        public static bool SphereCast(Vector3 origin, float radius, Vector3 direction, out RaycastHit hitInfo, float maxDistance, int layerMask, QueryTriggerInteraction queryTriggerInteraction)
        {
            List<RaycastHit> hits = Cast(origin, direction, Math.Max(0f, radius), maxDistance, layerMask, queryTriggerInteraction);
            hitInfo = hits.Count > 0 ? hits[0] : new RaycastHit();
            return hits.Count > 0;
        }

        public static bool SphereCast(Ray ray, float radius, out RaycastHit hitInfo, float maxDistance, int layerMask)
        {
            return SphereCast(ray.origin, radius, ray.direction, out hitInfo, maxDistance, layerMask, QueryTriggerInteraction.UseGlobal);
        }

        public static bool Linecast(Vector3 start, Vector3 end, int layerMask)
        {
            RaycastHit hit;
            return Linecast(start, end, out hit, layerMask);
        }

        public static bool Linecast(Vector3 start, Vector3 end, out RaycastHit hitInfo, int layerMask)
        {
            Vector3 d = end - start;
            return Raycast(start, d, out hitInfo, d.magnitude, layerMask, QueryTriggerInteraction.UseGlobal);
        }
    }

    public class Rigidbody : Component
    {
        public Vector3 velocity;
        public Vector3 angularVelocity;
        public float mass = 1f;
        public float drag;
        public float angularDrag = 0.05f;
        public bool useGravity = true;
        public bool isKinematic;
        public bool detectCollisions = true;
        public bool freezeRotation;
        public float maxAngularVelocity = 7f;
        public float sleepThreshold = 0.005f;
        public RigidbodyConstraints constraints;
        public RigidbodyInterpolation interpolation;
        public CollisionDetectionMode collisionDetectionMode;
        public Vector3 centerOfMass;
        public Vector3 inertiaTensor = new Vector3(1f, 1f, 1f);
        private bool sleeping;

        public Vector3 position
        {
            get { return this.transform.position; }
            set { this.transform.position = value; }
        }

        public Quaternion rotation
        {
            get { return this.transform.rotation; }
            set { this.transform.rotation = value; }
        }

        public Vector3 worldCenterOfMass
        {
            get { return this.transform.TransformPoint(this.centerOfMass); }
        }

        /// <summary>
        /// The transform moves at once in this stub, unlike Unity, where MovePosition takes effect
        /// during the next physics step and is smoothed when interpolation is on.
        /// </summary>
        public void MovePosition(Vector3 position)
        {
            this.transform.position = position;
        }

        /// <summary>
        /// The rotation is set at once here, unlike Unity, where MoveRotation is applied during the
        /// next physics step.
        /// </summary>
        public void MoveRotation(Quaternion rot)
        {
            this.transform.rotation = rot;
        }

        public bool IsSleeping()
        {
            return this.sleeping;
        }

        public void Sleep()
        {
            this.sleeping = true;
            this.velocity = Vector3.zero;
            this.angularVelocity = Vector3.zero;
        }

        public void WakeUp()
        {
            this.sleeping = false;
        }

        // No simulation steps run in the stand-in: forces change the velocity at once by the
        // amount one physics step would (Force/Acceleration) or by the impulse (Impulse/VelocityChange).
        public void AddForce(Vector3 force)
        {
            this.AddForce(force, ForceMode.Force);
        }

        public void AddForce(Vector3 force, ForceMode mode)
        {
            if (this.isKinematic)
            {
                return;
            }
            this.sleeping = false;
            // The velocity changes on every axis, even ones frozen by constraints, unlike Unity,
            // which keeps frozen axes still.
            this.velocity += Change(force, mode, this.mass);
        }

        public void AddTorque(Vector3 torque)
        {
            this.AddTorque(torque, ForceMode.Force);
        }

        public void AddTorque(Vector3 torque, ForceMode mode)
        {
            if (this.isKinematic)
            {
                return;
            }
            this.sleeping = false;
            // Torque is scaled by mass alone, ignoring inertiaTensor, constraints and
            // maxAngularVelocity, unlike Unity, which applies torque through the inertia tensor
            // and clamps the resulting angular speed.
            this.angularVelocity += Change(torque, mode, this.mass);
        }

        public void AddForceAtPosition(Vector3 force, Vector3 position)
        {
            this.AddForceAtPosition(force, position, ForceMode.Force);
        }

        public void AddForceAtPosition(Vector3 force, Vector3 position, ForceMode mode)
        {
            this.AddForce(force, mode);
            this.AddTorque(Vector3.Cross(position - this.worldCenterOfMass, force), mode);
        }

        public void AddExplosionForce(float explosionForce, Vector3 explosionPosition, float explosionRadius)
        {
            this.AddExplosionForce(explosionForce, explosionPosition, explosionRadius, 0f, ForceMode.Force);
        }

        public void AddExplosionForce(float explosionForce, Vector3 explosionPosition, float explosionRadius, float upwardsModifier)
        {
            this.AddExplosionForce(explosionForce, explosionPosition, explosionRadius, upwardsModifier, ForceMode.Force);
        }

        // Pushes away from the explosion, falling off linearly to zero at the radius; the upwards
        // modifier lowers the explosion point so the push lifts the body.
        public void AddExplosionForce(float explosionForce, Vector3 explosionPosition, float explosionRadius, float upwardsModifier, ForceMode mode)
        {
            Vector3 center = this.worldCenterOfMass;
            Vector3 from = explosionPosition - new Vector3(0f, upwardsModifier, 0f);
            float distance = (center - explosionPosition).magnitude;
            if (explosionRadius > 0f && distance > explosionRadius)
            {
                return;
            }
            float falloff = explosionRadius > 0f ? 1f - distance / explosionRadius : 1f;
            Vector3 dir = center - from;
            dir = dir.sqrMagnitude > 0f ? dir.normalized : Vector3.up;
            this.AddForce(dir * (explosionForce * falloff), mode);
        }

        private static Vector3 Change(Vector3 amount, ForceMode mode, float mass)
        {
            float m = mass > 0f ? mass : 1f;
            switch (mode)
            {
                case ForceMode.Acceleration:
                    return amount * Time.fixedDeltaTime;
                case ForceMode.Impulse:
                    return amount / m;
                case ForceMode.VelocityChange:
                    return amount;
                default:
                    return amount * (Time.fixedDeltaTime / m);
            }
        }
    }

    public sealed class Rigidbody2D : Component
    {
        /// <summary>
        /// In this stub velocity is never applied to the transform and gravityScale is never read,
        /// unlike Unity's 2D physics, which moves simulated bodies each step.
        /// </summary>
        public Vector2 velocity;
        public float angularVelocity;
        public float mass = 1f;
        public float gravityScale = 1f;
        public bool isKinematic;
        public bool simulated = true;

        public Vector2 position
        {
            get
            {
                Vector3 p = this.transform.position;
                return new Vector2(p.x, p.y);
            }
            set { this.transform.position = new Vector3(value.x, value.y, this.transform.position.z); }
        }

        public float rotation
        {
            get { return this.transform.eulerAngles.z; }
            set
            {
                Vector3 e = this.transform.eulerAngles;
                this.transform.eulerAngles = new Vector3(e.x, e.y, value);
            }
        }

        public void MovePosition(Vector2 position)
        {
            this.position = position;
        }

        public void MoveRotation(float angle)
        {
            this.rotation = angle;
        }
    }
}
