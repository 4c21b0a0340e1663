// Stand-in for the engine's Ray, Plane and BoundingSphere (UnityEngine): geometric primitives.
using System;

namespace UnityEngine
{
    [Serializable]
    public struct Ray
    {
        private Vector3 m_Origin;
        private Vector3 m_Direction;

        public Ray(Vector3 origin, Vector3 direction)
        {
            this.m_Origin = origin;
            this.m_Direction = direction.normalized;
        }

        public Vector3 origin { get { return this.m_Origin; } set { this.m_Origin = value; } }
        public Vector3 direction { get { return this.m_Direction; } set { this.m_Direction = value.normalized; } }

        public Vector3 GetPoint(float distance)
        {
            return this.m_Origin + this.m_Direction * distance;
        }

        public override string ToString()
        {
            return string.Format("Origin: {0}, Dir: {1}", this.m_Origin, this.m_Direction);
        }
    }

    [Serializable]
    public struct Plane
    {
        private Vector3 m_Normal;
        private float m_Distance;

        public Plane(Vector3 inNormal, Vector3 inPoint)
        {
            this.m_Normal = inNormal.normalized;
            this.m_Distance = -Vector3.Dot(this.m_Normal, inPoint);
        }

        public Plane(Vector3 inNormal, float d)
        {
            this.m_Normal = inNormal.normalized;
            this.m_Distance = d;
        }

        public Plane(Vector3 a, Vector3 b, Vector3 c)
        {
            this.m_Normal = Vector3.Normalize(Vector3.Cross(b - a, c - a));
            this.m_Distance = -Vector3.Dot(this.m_Normal, a);
        }

        public Vector3 normal { get { return this.m_Normal; } set { this.m_Normal = value; } }
        public float distance { get { return this.m_Distance; } set { this.m_Distance = value; } }

        public void SetNormalAndPosition(Vector3 inNormal, Vector3 inPoint)
        {
            this.m_Normal = inNormal.normalized;
            this.m_Distance = -Vector3.Dot(this.m_Normal, inPoint);
        }

        public float GetDistanceToPoint(Vector3 point)
        {
            return Vector3.Dot(this.m_Normal, point) + this.m_Distance;
        }

        public bool GetSide(Vector3 point)
        {
            return this.GetDistanceToPoint(point) > 0f;
        }

        public bool SameSide(Vector3 inPt0, Vector3 inPt1)
        {
            float d0 = this.GetDistanceToPoint(inPt0);
            float d1 = this.GetDistanceToPoint(inPt1);
            return (d0 > 0f && d1 > 0f) || (d0 <= 0f && d1 <= 0f);
        }

        public Vector3 ClosestPointOnPlane(Vector3 point)
        {
            return point - this.m_Normal * this.GetDistanceToPoint(point);
        }

        public bool Raycast(Ray ray, out float enter)
        {
            float vdot = Vector3.Dot(ray.direction, this.m_Normal);
            float ndot = -Vector3.Dot(ray.origin, this.m_Normal) - this.m_Distance;
            if (Mathf.Approximately(vdot, 0f))
            {
                enter = 0f;
                return false;
            }
            enter = ndot / vdot;
            return enter > 0f;
        }
    }

    public struct BoundingSphere
    {
        public Vector3 position;
        public float radius;

        public BoundingSphere(Vector3 pos, float rad)
        {
            this.position = pos;
            this.radius = rad;
        }

        public BoundingSphere(Vector4 packedSphere)
        {
            this.position = new Vector3(packedSphere.x, packedSphere.y, packedSphere.z);
            this.radius = packedSphere.w;
        }
    }
}
