// Stand-in for the Curvy spline package's CurvySpline/CurvySplineSegment: control points with Catmull-Rom, auto-handle Bezier or linear interpolation, arc-length tables and orientation.
using System.Collections.Generic;
using UnityEngine;

namespace FluffyUnderware.Curvy
{
    public enum CurvyInterpolation
    {
        Linear,
        CatmullRom,
        TCB,
        Bezier
    }

    /// <summary>One control point and the curve section that starts at it.</summary>
    public class CurvySplineSegment
    {
        internal float[] arcLengths;

        /// <summary>
        /// Control points here are plain objects that only Add creates, while in Curvy each control
        /// point is a MonoBehaviour on its own child GameObject of the spline.
        /// </summary>
        public CurvySplineSegment(CurvySpline spline, Vector3 position)
        {
            this.Spline = spline;
            this.position = position;
        }

        public CurvySpline Spline { get; private set; }

        public Vector3 position;

        /// <summary>Length of the curve section from this control point to the next (0 for the last point of an open spline).</summary>
        public float Length
        {
            get { return this.arcLengths == null ? 0f : this.arcLengths[this.arcLengths.Length - 1]; }
        }

        /// <summary>Distance along the spline where this control point lies.</summary>
        public float Distance { get; internal set; }
    }

    public class CurvySpline : MonoBehaviour
    {
        /// <summary>Samples per section for the arc-length tables.</summary>
        public const int CacheDensity = 32;

        /// <summary>Handle length of automatic Bezier handles, as a share of the neighbouring section's chord.</summary>
        public const float AutoHandleDistance = 0.39f;

        private readonly List<CurvySplineSegment> controlPoints = new List<CurvySplineSegment>();
        private CurvyInterpolation interpolation = CurvyInterpolation.CatmullRom;
        private bool closed;
        private bool dirty = true;
        private float length;

        public CurvyInterpolation Interpolation
        {
            get { return this.interpolation; }
            set
            {
                if (this.interpolation != value)
                {
                    this.interpolation = value;
                    this.dirty = true;
                }
            }
        }

        public bool Closed
        {
            get { return this.closed; }
            set
            {
                if (this.closed != value)
                {
                    this.closed = value;
                    this.dirty = true;
                }
            }
        }

        public Vector3 Up { get; set; } = Vector3.up;

        /// <summary>Number of control points.</summary>
        public int Count
        {
            get { return this.controlPoints.Count; }
        }

        public IList<CurvySplineSegment> ControlPoints
        {
            get { return this.controlPoints.AsReadOnly(); }
        }

        public CurvySplineSegment this[int index]
        {
            get { return this.controlPoints[index]; }
        }

        /// <summary>Number of curve sections: points - 1 for an open spline, points for a closed one (needs 2+ points).</summary>
        public int SegmentCount
        {
            get
            {
                int n = this.controlPoints.Count;
                if (n < 2)
                {
                    return 0;
                }
                return this.closed ? n : n - 1;
            }
        }

        public float Length
        {
            get
            {
                this.Refresh();
                return this.length;
            }
        }

        public CurvySplineSegment[] Add(params Vector3[] positions)
        {
            var added = new CurvySplineSegment[positions == null ? 0 : positions.Length];
            for (int i = 0; i < added.Length; i++)
            {
                added[i] = new CurvySplineSegment(this, positions[i]);
                this.controlPoints.Add(added[i]);
            }
            this.dirty = true;
            return added;
        }

        public void Delete(CurvySplineSegment controlPoint)
        {
            if (this.controlPoints.Remove(controlPoint))
            {
                this.dirty = true;
            }
        }

        public void Clear()
        {
            this.controlPoints.Clear();
            this.dirty = true;
        }

        /// <summary>Marks the arc-length tables stale after control point positions were moved.</summary>
        public void SetDirtyAll()
        {
            this.dirty = true;
        }

        public void Refresh()
        {
            if (!this.dirty)
            {
                return;
            }
            this.dirty = false;
            this.length = 0f;
            int segments = this.SegmentCount;
            for (int i = 0; i < this.controlPoints.Count; i++)
            {
                CurvySplineSegment cp = this.controlPoints[i];
                cp.Distance = this.length;
                if (i >= segments)
                {
                    cp.arcLengths = null;
                    continue;
                }
                var table = new float[CacheDensity + 1];
                Vector3 previous = this.EvaluateSegment(i, 0f);
                for (int s = 1; s <= CacheDensity; s++)
                {
                    Vector3 p = this.EvaluateSegment(i, s / (float)CacheDensity);
                    table[s] = table[s - 1] + Vector3.Distance(previous, p);
                    previous = p;
                }
                cp.arcLengths = table;
                this.length += table[CacheDensity];
            }
        }

        // ---- Evaluation by TF (0..1 over all sections, each section an equal share) ----

        public Vector3 Interpolate(float tf)
        {
            int segment;
            float f;
            if (!this.TFToSegment(tf, out segment, out f))
            {
                return this.controlPoints.Count == 1 ? this.controlPoints[0].position : Vector3.zero;
            }
            return this.EvaluateSegment(segment, f);
        }

        public Vector3 InterpolateFast(float tf)
        {
            // In this stub this evaluates the curve exactly, like Interpolate, while Curvy's fast
            // variant reads from the spline's cached approximation points.
            return this.Interpolate(tf);
        }

        /// <summary>Normalized direction of travel at tf.</summary>
        public Vector3 GetTangent(float tf)
        {
            int segment;
            float f;
            if (!this.TFToSegment(tf, out segment, out f))
            {
                return Vector3.forward;
            }
            Vector3 d = this.SegmentDerivative(segment, f);
            if (d.sqrMagnitude < 1e-12f)
            {
                d = this.Point(segment + 1) - this.Point(segment);
            }
            return d.sqrMagnitude < 1e-12f ? Vector3.forward : d.normalized;
        }

        public Vector3 GetTangentFast(float tf)
        {
            // In this stub this evaluates the exact derivative, like GetTangent, while Curvy's
            // fast variant reads from cached tangents.
            return this.GetTangent(tf);
        }

        /// <summary>Rotation looking along the tangent with the spline's up vector (backwards when inverse).</summary>
        public Quaternion GetOrientationFast(float tf, bool inverse)
        {
            // This stub always builds the rotation from the single Up vector set on the spline,
            // while Curvy interpolates per-point up vectors that come from the spline's
            // orientation setting.
            Vector3 tangent = this.GetTangent(tf);
            if (inverse)
            {
                tangent = -tangent;
            }
            return Quaternion.LookRotation(tangent, this.Up);
        }

        public Quaternion GetOrientationFast(float tf)
        {
            return this.GetOrientationFast(tf, false);
        }

        // ---- Evaluation by distance ----

        public Vector3 InterpolateByDistance(float distance)
        {
            return this.Interpolate(this.DistanceToTF(distance));
        }

        public Vector3 GetTangentByDistance(float distance)
        {
            return this.GetTangent(this.DistanceToTF(distance));
        }

        /// <summary>TF at a distance along the spline, through the arc-length tables (distance is clamped to 0..Length, or wrapped when closed).</summary>
        public float DistanceToTF(float distance)
        {
            this.Refresh();
            int segments = this.SegmentCount;
            if (segments == 0 || this.length <= 0f)
            {
                return 0f;
            }
            if (this.closed)
            {
                distance = Wrap(distance, this.length);
            }
            else
            {
                distance = Mathf.Clamp(distance, 0f, this.length);
            }
            int segment = segments - 1;
            for (int i = 0; i < segments; i++)
            {
                if (distance <= this.controlPoints[i].Distance + this.controlPoints[i].Length)
                {
                    segment = i;
                    break;
                }
            }
            float[] table = this.controlPoints[segment].arcLengths;
            float local = distance - this.controlPoints[segment].Distance;
            float f = 1f;
            for (int s = 1; s < table.Length; s++)
            {
                if (local <= table[s])
                {
                    float span = table[s] - table[s - 1];
                    float within = span > 0f ? (local - table[s - 1]) / span : 0f;
                    f = (s - 1 + within) / CacheDensity;
                    break;
                }
            }
            return (segment + f) / segments;
        }

        /// <summary>Distance along the spline at a TF.</summary>
        public float TFToDistance(float tf)
        {
            this.Refresh();
            int segment;
            float f;
            if (!this.TFToSegment(tf, out segment, out f))
            {
                return 0f;
            }
            float[] table = this.controlPoints[segment].arcLengths;
            float scaled = f * CacheDensity;
            int s = Mathf.Clamp((int)scaled, 0, CacheDensity - 1);
            float local = Mathf.Lerp(table[s], table[s + 1], scaled - s);
            return this.controlPoints[segment].Distance + local;
        }

        // ---- Section maths ----

        private static float Wrap(float value, float length)
        {
            float r = value - Mathf.Floor(value / length) * length;
            return r >= length ? 0f : r;
        }

        private bool TFToSegment(float tf, out int segment, out float f)
        {
            int segments = this.SegmentCount;
            segment = 0;
            f = 0f;
            if (segments == 0)
            {
                return false;
            }
            tf = this.closed ? Wrap(tf, 1f) : Mathf.Clamp01(tf);
            float scaled = tf * segments;
            segment = Mathf.Min((int)scaled, segments - 1);
            f = scaled - segment;
            return true;
        }

        /// <summary>Control point position by index; closed splines wrap, open ones extend the end sections straight on.</summary>
        private Vector3 Point(int index)
        {
            int n = this.controlPoints.Count;
            if (this.closed)
            {
                return this.controlPoints[((index % n) + n) % n].position;
            }
            if (index < 0)
            {
                return 2f * this.controlPoints[0].position - this.controlPoints[Mathf.Min(1, n - 1)].position;
            }
            if (index >= n)
            {
                return 2f * this.controlPoints[n - 1].position - this.controlPoints[Mathf.Max(n - 2, 0)].position;
            }
            return this.controlPoints[index].position;
        }

        /// <summary>The section's cubic Bezier control points (p0, h0, h1, p1).</summary>
        private void SegmentBezier(int segment, out Vector3 p0, out Vector3 h0, out Vector3 h1, out Vector3 p1)
        {
            Vector3 prev = this.Point(segment - 1);
            p0 = this.Point(segment);
            p1 = this.Point(segment + 1);
            Vector3 next = this.Point(segment + 2);
            switch (this.interpolation)
            {
                case CurvyInterpolation.Linear:
                    h0 = Vector3.Lerp(p0, p1, 1f / 3f);
                    h1 = Vector3.Lerp(p0, p1, 2f / 3f);
                    break;
                case CurvyInterpolation.Bezier:
                {
                    float chord = Vector3.Distance(p0, p1);
                    // This stub always derives Bezier handles automatically from the neighbouring
                    // points, while Curvy control points carry their own in and out handles, which
                    // can also be set by hand.
                    h0 = p0 + (p1 - prev).normalized * chord * AutoHandleDistance;
                    h1 = p1 - (next - p0).normalized * chord * AutoHandleDistance;
                    break;
                }
                default:
                    // Catmull-Rom (TCB with zero tension, continuity and bias is the same curve).
                    h0 = p0 + (p1 - prev) / 6f;
                    h1 = p1 - (next - p0) / 6f;
                    break;
            }
        }

        private Vector3 EvaluateSegment(int segment, float f)
        {
            Vector3 p0, h0, h1, p1;
            this.SegmentBezier(segment, out p0, out h0, out h1, out p1);
            float u = 1f - f;
            return u * u * u * p0 + 3f * u * u * f * h0 + 3f * u * f * f * h1 + f * f * f * p1;
        }

        private Vector3 SegmentDerivative(int segment, float f)
        {
            Vector3 p0, h0, h1, p1;
            this.SegmentBezier(segment, out p0, out h0, out h1, out p1);
            float u = 1f - f;
            return 3f * u * u * (h0 - p0) + 6f * u * f * (h1 - h0) + 3f * f * f * (p1 - h1);
        }
    }
}
