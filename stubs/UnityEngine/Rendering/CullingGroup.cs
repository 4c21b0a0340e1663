// Stand-in for the engine's CullingGroup (UnityEngine): bounding spheres checked each frame against the target camera's view and distance bands, raising state-change events.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public struct CullingGroupEvent
    {
        private const byte VisibleFlag = 0x80;
        private const byte DistanceMask = 0x7F;

        private int m_Index;
        private byte m_PrevState;
        private byte m_ThisState;

        internal CullingGroupEvent(int index, bool wasVisible, int previousDistance, bool isVisible, int currentDistance)
        {
            this.m_Index = index;
            this.m_PrevState = (byte)((wasVisible ? VisibleFlag : 0) | (previousDistance & DistanceMask));
            this.m_ThisState = (byte)((isVisible ? VisibleFlag : 0) | (currentDistance & DistanceMask));
        }

        public int index { get { return this.m_Index; } }
        public bool isVisible { get { return (this.m_ThisState & VisibleFlag) != 0; } }
        public bool wasVisible { get { return (this.m_PrevState & VisibleFlag) != 0; } }
        public bool hasBecomeVisible { get { return this.isVisible && !this.wasVisible; } }
        public bool hasBecomeInvisible { get { return !this.isVisible && this.wasVisible; } }
        public int currentDistance { get { return this.m_ThisState & DistanceMask; } }
        public int previousDistance { get { return this.m_PrevState & DistanceMask; } }
    }

    public class CullingGroup : IDisposable
    {
        public delegate void StateChanged(CullingGroupEvent sphere);

        private static readonly List<CullingGroup> liveGroups = new List<CullingGroup>();

        private BoundingSphere[] spheres;
        private int sphereCount;
        private float[] distances = new float[0];
        private Transform referenceTransform;
        private Vector3 referencePoint;
        private bool[] visible = new bool[0];
        private int[] bands = new int[0];
        private bool[] known = new bool[0];
        private bool disposed;

        public StateChanged onStateChanged;
        public Camera targetCamera;
        public bool enabled = true;

        public CullingGroup()
        {
            lock (liveGroups)
            {
                liveGroups.Add(this);
            }
        }

        public void Dispose()
        {
            this.disposed = true;
            this.onStateChanged = null;
            this.targetCamera = null;
            this.spheres = null;
            lock (liveGroups)
            {
                liveGroups.Remove(this);
            }
        }

        public void SetBoundingSpheres(BoundingSphere[] array)
        {
            this.spheres = array;
            this.sphereCount = array != null ? array.Length : 0;
            this.ResetStates();
        }

        public void SetBoundingSphereCount(int count)
        {
            if (count < 0 || (this.spheres != null && count > this.spheres.Length) || (this.spheres == null && count > 0))
            {
                throw new ArgumentOutOfRangeException("count", "Count must not be negative and must not exceed the length of the bounding sphere array.");
            }
            this.sphereCount = count;
        }

        // Moves the last sphere into the erased slot and shrinks the count.
        public void EraseSwapBack(int index)
        {
            if (this.spheres == null || index < 0 || index >= this.sphereCount)
            {
                throw new ArgumentOutOfRangeException("index");
            }
            int last = this.sphereCount - 1;
            this.spheres[index] = this.spheres[last];
            this.visible[index] = this.visible[last];
            this.bands[index] = this.bands[last];
            this.known[index] = this.known[last];
            this.sphereCount--;
        }

        public static void EraseSwapBack<T>(int index, T[] myArray, ref int size)
        {
            size--;
            myArray[index] = myArray[size];
        }

        public void SetBoundingDistances(float[] distances)
        {
            this.distances = distances != null ? (float[])distances.Clone() : new float[0];
        }

        public void SetDistanceReferencePoint(Vector3 point)
        {
            this.referenceTransform = null;
            this.referencePoint = point;
        }

        public void SetDistanceReferencePoint(Transform transform)
        {
            this.referenceTransform = transform;
        }

        public bool IsVisible(int index)
        {
            return index >= 0 && index < this.sphereCount && this.visible[index];
        }

        public int GetDistance(int index)
        {
            return index >= 0 && index < this.sphereCount ? this.bands[index] : 0;
        }

        public int QueryIndices(bool visible, int[] result, int firstIndex)
        {
            int n = 0;
            for (int i = firstIndex; i < this.sphereCount && n < result.Length; i++)
            {
                if (this.visible[i] == visible)
                {
                    result[n++] = i;
                }
            }
            return n;
        }

        private void ResetStates()
        {
            int n = this.spheres != null ? this.spheres.Length : 0;
            this.visible = new bool[n];
            this.bands = new int[n];
            this.known = new bool[n];
        }

        // Runs every live group once; called by the frame loop.
        internal static void UpdateAll()
        {
            CullingGroup[] groups;
            lock (liveGroups)
            {
                groups = liveGroups.ToArray();
            }
            foreach (CullingGroup g in groups)
            {
                g.Update();
            }
        }

        // Visibility: the sphere meets the target camera's frustum (the camera on an active, enabled
        // object). Distance band: the first band limit beyond the sphere's surface distance from
        // the reference point, or the band count when past them all.
        internal void Update()
        {
            if (this.disposed || !this.enabled || this.spheres == null)
            {
                return;
            }
            Plane[] planes = null;
            bool cameraOn = this.targetCamera != null && this.targetCamera.isActiveAndEnabled;
            if (cameraOn)
            {
                planes = GeometryUtility.CalculateFrustumPlanes(this.targetCamera);
            }
            Vector3 reference = this.referenceTransform != null ? this.referenceTransform.position : this.referencePoint;
            int count = Math.Min(this.sphereCount, this.spheres.Length);
            for (int i = 0; i < count; i++)
            {
                BoundingSphere s = this.spheres[i];
                bool nowVisible = cameraOn && GeometryUtility.TestPlanesSphere(planes, s.position, s.radius);
                float d = Math.Max(0f, Vector3.Distance(reference, s.position) - s.radius);
                int band = this.distances.Length;
                for (int b = 0; b < this.distances.Length; b++)
                {
                    if (d < this.distances[b])
                    {
                        band = b;
                        break;
                    }
                }
                bool changed = !this.known[i] || this.visible[i] != nowVisible || this.bands[i] != band;
                bool wasVisible = this.visible[i];
                int previousBand = this.bands[i];
                this.visible[i] = nowVisible;
                this.bands[i] = band;
                this.known[i] = true;
                if (changed && this.onStateChanged != null)
                {
                    this.onStateChanged(new CullingGroupEvent(i, wasVisible, previousBand, nowVisible, band));
                    if (this.disposed || this.spheres == null)
                    {
                        return;
                    }
                    count = Math.Min(this.sphereCount, this.spheres.Length);
                }
            }
        }
    }
}
