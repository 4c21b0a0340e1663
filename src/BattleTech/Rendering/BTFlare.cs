/*
 * Registers each enabled BTFlare with a static manager and packs the registered flares into
 * parallel arrays. OnEnable adds the component and OnDisable removes it, and duplicate adds are
 * ignored. Because the class runs in edit mode, the list also stays current in the editor.
 * GetFlares gives each of up to 125 flares a transform matrix, a color-and-intensity vector and a
 * cone-shape vector, and returns shared arrays that the next call overwrites.
 */
using UnityEngine;
using System.Collections.Generic;

namespace BattleTech.Rendering
{
    [ExecuteInEditMode]
    public class BTFlare : MonoBehaviour
    {
        public float intensity;
        public Color color;
        public bool useCone;
        public float innerAngle = 10.0f;
        public float outerAngle = 30.0f;
       
        void OnEnable()
        {
            FlareManager.Add(this);
        }

        void OnDisable()
        {
            FlareManager.Remove(this);
        }

        void OnValidate()
        {
            // Clamps a negative intensity to zero whenever the value is changed in the inspector.
            intensity = Mathf.Max(0, intensity);
        }

        public static class FlareManager
        {
            /// <summary>
            /// GetFlares reports at most this many flares, so any flares registered after the first
            /// 125 are left out.
            /// </summary>
            readonly static int maxInstances = 125;

            static Vector4[] flareProps = new Vector4[maxInstances];
            static Vector4[] flareShape = new Vector4[maxInstances];
            static List<BTFlare> _flareList;
            static List<BTFlare> flareList
            {
                get
                {
                    if (_flareList == null)
                    {
                        _flareList = new List<BTFlare>();
                    }
                    return _flareList;
                }
            }
            public static int flareCount
            {
                get { return flareList.Count; }
            }
            static Matrix4x4[] flareTransforms;
            static Camera _spaceCamera;
            static Camera spaceCamera
            {
                get
                {
                    if (_spaceCamera == null)
                        _spaceCamera = GameObject.Find("Camera_Space").GetComponent<Camera>();

                    return _spaceCamera;
                }
            }

            internal static void Add(BTFlare flare)
            {
                if (!flareList.Contains(flare))
                {
                    flareList.Add(flare);
                }
            }

            internal static void Remove(BTFlare flare)
            {
                if (flareList.Contains(flare))
                {
                    flareList.Remove(flare);
                }
            }

            public static Matrix4x4[] GetFlares(out Vector4[] props, out Vector4[] shape)
            {
                int count = Mathf.Min(flareList.Count, maxInstances);
                // The transform array is resized to the exact count, so its length tells the
                // caller how many entries are valid. The props and shape arrays always stay 125
                // long.
                if (flareTransforms == null || flareTransforms.Length != count)
                {
                    flareTransforms = new Matrix4x4[count];
                }

                for (int i = 0; i < count; i++)
                {
                    BTFlare flare = flareList[i];
                    Transform t = flare.transform;
                    // Scale is forced to one, so only the flare's position and rotation are used.
                    flareTransforms[i] = Matrix4x4.TRS(t.position, t.rotation, Vector3.one);
                    // For example, pure red at intensity 2 packs to (1, 0, 0, 2).
                    flareProps[i] = new Vector4(flare.color.r, flare.color.g, flare.color.b, flare.intensity);

                    float cone = flare.useCone ? 1.0f : 0;
                    // Each angle is doubled before the cosine, so the default innerAngle of 10
                    // stores cos 20° ≈ 0.940 and the default outerAngle of 30 stores cos 60° =
                    // 0.5.
                    float cinner = Mathf.Cos(flare.innerAngle * Mathf.Deg2Rad * 2);
                    float couter = Mathf.Cos(flare.outerAngle * Mathf.Deg2Rad * 2);
                    flareShape[i] = new Vector4(cone, cinner, couter, 0);
                }

                // The static arrays are handed out directly, so any entries past count still hold
                // data from earlier calls.
                props = flareProps;
                shape = flareShape;
                return flareTransforms;
            }
        }
    }
}
