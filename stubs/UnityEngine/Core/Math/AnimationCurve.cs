// Stand-in for the engine's AnimationCurve and Keyframe (UnityEngine): keyed curves with Hermite evaluation.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Keyframe has no inWeight, outWeight or weightedMode in this stub, so curves built from it
    /// are always evaluated as unweighted Hermite, unlike Unity's weighted keys.
    /// </summary>
    [Serializable]
    public struct Keyframe
    {
        private float m_Time;
        private float m_Value;
        private float m_InTangent;
        private float m_OutTangent;

        public Keyframe(float time, float value)
        {
            this.m_Time = time;
            this.m_Value = value;
            this.m_InTangent = 0f;
            this.m_OutTangent = 0f;
        }

        public Keyframe(float time, float value, float inTangent, float outTangent)
        {
            this.m_Time = time;
            this.m_Value = value;
            this.m_InTangent = inTangent;
            this.m_OutTangent = outTangent;
        }

        public float time { get { return this.m_Time; } set { this.m_Time = value; } }
        public float value { get { return this.m_Value; } set { this.m_Value = value; } }
        public float inTangent { get { return this.m_InTangent; } set { this.m_InTangent = value; } }
        public float outTangent { get { return this.m_OutTangent; } set { this.m_OutTangent = value; } }
        public int tangentMode { get; set; }
    }

    [Serializable]
    public class AnimationCurve
    {
        [SerializeField]
        private List<Keyframe> m_Keys = new List<Keyframe>();

        public AnimationCurve()
        {
        }

        public AnimationCurve(params Keyframe[] keys)
        {
            if (keys != null)
            {
                this.m_Keys.AddRange(keys);
                this.Sort();
            }
        }

        public Keyframe[] keys
        {
            get { return this.m_Keys.ToArray(); }
            set
            {
                this.m_Keys.Clear();
                if (value != null)
                {
                    this.m_Keys.AddRange(value);
                }
                this.Sort();
            }
        }

        public int length
        {
            get { return this.m_Keys.Count; }
        }

        public Keyframe this[int index]
        {
            get { return this.m_Keys[index]; }
        }

        private void Sort()
        {
            this.m_Keys.Sort((a, b) => a.time.CompareTo(b.time));
        }

        /// <summary>
        /// Outside the keyed range this holds the end key's value, as Unity's default clamp does;
        /// Unity's Loop and PingPong wrap modes have no counterpart here.
        /// </summary>
        public float Evaluate(float time)
        {
            int count = this.m_Keys.Count;
            if (count == 0)
            {
                return 0f;
            }
            if (count == 1 || time <= this.m_Keys[0].time)
            {
                return this.m_Keys[0].value;
            }
            if (time >= this.m_Keys[count - 1].time)
            {
                return this.m_Keys[count - 1].value;
            }
            int i = 0;
            while (i < count - 2 && time >= this.m_Keys[i + 1].time)
            {
                i++;
            }
            Keyframe k0 = this.m_Keys[i];
            Keyframe k1 = this.m_Keys[i + 1];
            float dt = k1.time - k0.time;
            if (dt <= 0f)
            {
                return k1.value;
            }
            if (float.IsInfinity(k0.outTangent) || float.IsInfinity(k1.inTangent))
            {
                return k0.value;
            }
            float t = (time - k0.time) / dt;
            float t2 = t * t;
            float t3 = t2 * t;
            float h00 = 2f * t3 - 3f * t2 + 1f;
            float h10 = t3 - 2f * t2 + t;
            float h01 = -2f * t3 + 3f * t2;
            float h11 = t3 - t2;
            return h00 * k0.value + h10 * dt * k0.outTangent + h01 * k1.value + h11 * dt * k1.inTangent;
        }

        public int AddKey(float time, float value)
        {
            return this.AddKey(new Keyframe(time, value));
        }

        public int AddKey(Keyframe key)
        {
            foreach (Keyframe k in this.m_Keys)
            {
                if (k.time == key.time)
                {
                    return -1;
                }
            }
            this.m_Keys.Add(key);
            this.Sort();
            return this.m_Keys.IndexOf(key);
        }

        public int MoveKey(int index, Keyframe key)
        {
            this.m_Keys.RemoveAt(index);
            this.m_Keys.Add(key);
            this.Sort();
            return this.m_Keys.IndexOf(key);
        }

        public void RemoveKey(int index)
        {
            this.m_Keys.RemoveAt(index);
        }

        /// <summary>
        /// The weight argument is ignored here; Unity uses it to shape the smoothed tangents.
        /// </summary>
        public void SmoothTangents(int index, float weight)
        {
            if (index <= 0 || index >= this.m_Keys.Count - 1)
            {
                return;
            }
            Keyframe prev = this.m_Keys[index - 1];
            Keyframe next = this.m_Keys[index + 1];
            Keyframe k = this.m_Keys[index];
            float slope = (next.value - prev.value) / (next.time - prev.time);
            k.inTangent = slope;
            k.outTangent = slope;
            this.m_Keys[index] = k;
        }

        public static AnimationCurve Linear(float timeStart, float valueStart, float timeEnd, float valueEnd)
        {
            float slope = timeEnd == timeStart ? 0f : (valueEnd - valueStart) / (timeEnd - timeStart);
            return new AnimationCurve(new Keyframe(timeStart, valueStart, 0f, slope), new Keyframe(timeEnd, valueEnd, slope, 0f));
        }

        public static AnimationCurve EaseInOut(float timeStart, float valueStart, float timeEnd, float valueEnd)
        {
            return new AnimationCurve(new Keyframe(timeStart, valueStart, 0f, 0f), new Keyframe(timeEnd, valueEnd, 0f, 0f));
        }

        public static AnimationCurve Constant(float timeStart, float timeEnd, float value)
        {
            return new AnimationCurve(new Keyframe(timeStart, value, 0f, 0f), new Keyframe(timeEnd, value, 0f, 0f));
        }
    }
}
