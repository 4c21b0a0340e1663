/*
 * Keeps two capped pools of terrain decals, footsteps and scorches, and turns them each frame into
 * instance matrices plus per-decal fade alphas. The Add methods append a decal that keeps only its
 * yaw, along with its start time; a footstep also moves one idle wind zone, out of a pool of 32,
 * to the step. The Process methods drop expired decals and write each live decal's matrix and
 * alpha into fixed arrays at its list index. They then publish the alphas as a global shader array
 * and return the matrices with the live count. Access goes through a lazily found or created
 * singleton.
 */
using System.Collections.Generic;
using UnityEngine;

namespace BattleTech.Rendering
{
    public class FootstepManager : MonoBehaviour
    {
        //Need to cap this number
        public static readonly int maxDecals = 125;
        /// <summary>
        /// Seconds a footstep lives, the last decalFadeTime of which is spent fading; scorchLife
        /// works the same way for scorches.
        /// </summary>
        private static readonly float footstepLife = 20f;
        private static readonly float scorchLife = 30f;
        private static readonly float decalFadeTime = 4f;

        /// <summary>
        /// One decal whose world matrix is fixed at creation; a startTime of -1 marks a scorch that
        /// never expires.
        /// </summary>
        internal class TerrainDecal
        {
            internal Matrix4x4 transformMatrix { get; private set; }
            internal float startTime { get; private set;  }

            internal TerrainDecal(Vector3 position, Quaternion rotation, Vector3 scale, float time)
            {
                transformMatrix = Matrix4x4.TRS(position, rotation, scale);
                startTime = time;
            }
        }

        /// <summary>
        /// Cleared in OnDestroy so the next Instance access finds or builds a new manager.
        /// </summary>
        public static FootstepManager _instance;
        private BTWindZone[] _windZones;

        private Material _footstepMaterial;
        private Material _scorchMaterial;

        private Matrix4x4[] _footstepTRS;
        private float[] _footstepAlphas;
        private List<TerrainDecal> _footstepList;

        private Matrix4x4[] _scorchTRS;
        private float[] _scorchAlphas;
        private List<TerrainDecal> _scorchList;

        /// <summary>
        /// Returns the cached manager, else one found in the scene, else a new "Footstep Manager"
        /// object.
        /// </summary>
        public static FootstepManager Instance
        {
            get
            {
                if (_instance != null) return _instance;

                //grab scene version if it exists
                _instance = FindObjectOfType(typeof(FootstepManager)) as FootstepManager;
                if (_instance == null)
                {
                    GameObject fsmObject = new GameObject("Footstep Manager");
                    _instance = fsmObject.AddComponent<FootstepManager>();
                }

                return _instance;
            }
        }

        private BTWindZone[] windZones
        {
            get
            {
                // Builds 32 wind zones once: the first from the Resources prefab, the rest as
                // clones of that instance.
                if (_windZones == null || _windZones.Length == 0)
                {
                    _windZones = new BTWindZone[32];
                    _windZones[0] = Instantiate(Resources.Load<GameObject>("Internal/FootstepWindzone")).GetComponent<BTWindZone>();
                    for (var i = 1; i < _windZones.Length; i++)
                    {
                        _windZones[i] = Instantiate(_windZones[0].gameObject).GetComponent<BTWindZone>();
                    }
                }
                return _windZones;
            }
        }

        public Material footstepMaterial
        {
            get
            {
                if (_footstepMaterial == null)
                {
                    // Instancing is switched on because decals are handed out as instance
                    // matrices; the keyword is enabled on the loaded material asset itself.
                    _footstepMaterial = Resources.Load<Material>("Decals/FootstepMaterial");
                    _footstepMaterial.enableInstancing = true;
                    _footstepMaterial.EnableKeyword("_DYNAMIC");
                }
                return _footstepMaterial;
            }
        }

        public Material scorchMaterial
        {
            get
            {
                if (_scorchMaterial == null)
                {
                    _scorchMaterial = Resources.Load<Material>("Decals/ScorchMaterial");
                    _scorchMaterial.enableInstancing = true;
                    _scorchMaterial.EnableKeyword("_DYNAMIC");
                }
                return _scorchMaterial;
            }
        }

        /// <summary>
        /// Matrix and alpha arrays always hold maxDecals entries; only the first count entries
        /// returned by a Process method are live, and later slots keep old values.
        /// </summary>
        private Matrix4x4[] footstepTRS
        {
            get
            {
                if (_footstepTRS == null)
                {
                    _footstepTRS = new Matrix4x4[maxDecals];
                }
                return _footstepTRS;
            }
        }
        private float[] footstepAlphas
        {
            get
            {
                if (_footstepAlphas == null)
                {
                    _footstepAlphas = new float[maxDecals];
                }
                return _footstepAlphas;
            }
        }
        private List<TerrainDecal> footstepList
        {
            get
            {
                if (_footstepList == null)
                {
                    _footstepList = new List<TerrainDecal>(maxDecals);
                }
                return _footstepList;
            }
        }

        private Matrix4x4[] scorchTRS
        {
            get
            {
                if (_scorchTRS == null)
                {
                    _scorchTRS = new Matrix4x4[maxDecals];
                }
                return _scorchTRS;
            }
        }
        private float[] scorchAlphas
        {
            get
            {
                if (_scorchAlphas == null)
                {
                    _scorchAlphas = new float[maxDecals];
                }
                return _scorchAlphas;
            }
        }
        private List<TerrainDecal> scorchList
        {
            get
            {
                if (_scorchList == null)
                {
                    _scorchList = new List<TerrainDecal>(maxDecals);
                }
                return _scorchList;
            }
        }

        public Matrix4x4[] ProcessFootsteps(out int numFootsteps)
        {
            float currTime = Time.realtimeSinceStartup;
            // Removing at i and stepping i back keeps the index on the next decal, which has
            // shifted down, so array slot i always matches list entry i.
            for (var i = 0; i < footstepList.Count && i < maxDecals; i++)
            {
                TerrainDecal decal = footstepList[i];
                if ((currTime - decal.startTime) > footstepLife)
                {
                    footstepList.RemoveAt(i);
                    i--;
                    continue;
                }

                float fadeStart = decal.startTime + footstepLife - decalFadeTime;
                // t stays below 0 until the fade starts, and SmoothStep clamps it. At age 10 s, t
                // = (10−16)/4 = −1.5 and alpha is 1; at 18 s, t = 0.5 and alpha is 0.5; at 20 s
                // alpha reaches 0.
                float t = (currTime - fadeStart) / decalFadeTime;

                footstepAlphas[i] = Mathf.SmoothStep(0f, 1f, 1f - t);
                footstepTRS[i] = decal.transformMatrix;
            }
            // The whole fixed-size array is sent, so the global array has the same length on every
            // call.
            Shader.SetGlobalFloatArray("_BT_FootstepAlpha", footstepAlphas);

            numFootsteps = footstepList.Count;
            return footstepTRS;
        }

        public Matrix4x4[] ProcessScorches(out int numScorches)
        {
            float currTime = Time.realtimeSinceStartup;
            for (var i = 0; i < scorchList.Count && i < maxDecals; i++)
            {
                TerrainDecal decal = scorchList[i];
                float t = 0f;
                //ignore if it is not supposed to disappear
                if (decal.startTime != -1f)
                {
                    if ((currTime - decal.startTime) > scorchLife)
                    {
                        scorchList.RemoveAt(i);
                        i--;
                        continue;
                    }

                    float fadeStart = decal.startTime + scorchLife - decalFadeTime;
                    t = (currTime - fadeStart) / decalFadeTime;
                }

                scorchAlphas[i] = Mathf.SmoothStep(0f, 1f, 1f - t);
                scorchTRS[i] = decal.transformMatrix;
            }
            Shader.SetGlobalFloatArray("_BT_ScorchAlpha", scorchAlphas);

            numScorches = scorchList.Count;
            return scorchTRS;
        }

        public bool AddFootstep(Vector3 position, Vector3 forward, Vector3 scale)
        {
            // Returns false and stores nothing once maxDecals footsteps are alive.
            if (footstepList.Count >= maxDecals) return false;

            // Only the yaw of forward is kept, so a step facing up or down a slope still lies flat
            // on the ground plane.
            var rotation = Quaternion.LookRotation(forward);
            var yaw = rotation.eulerAngles.y;
            rotation = Quaternion.Euler(0f, yaw, 0f);

            footstepList.Add(new TerrainDecal(position, rotation, scale, Time.realtimeSinceStartup));

            // Takes the first disabled wind zone; if all 32 are enabled, the decal is still added
            // but no wind zone plays.
            for (var i = 0; i < windZones.Length; i++)
            {
                if (!windZones[i].enabled)
                {
                    windZones[i].transform.position = position;
                    windZones[i].enabled = true;
                    windZones[i].PlayAnimCurve();
                    break;
                }
            }

            return true;
        }

        public bool AddScorch(Vector3 position, Vector3 forward, Vector3 scale, bool persistent)
        {
            if (scorchList.Count >= maxDecals) return false;

            // Persistent scorches get the -1 marker instead of a start time.
            float time = persistent ? -1f : Time.realtimeSinceStartup;

            var rotation = Quaternion.LookRotation(forward);
            var yaw = rotation.eulerAngles.y;
            rotation = Quaternion.Euler(0f, yaw, 0f);

            scorchList.Add(new TerrainDecal(position, rotation, scale, time));

            return true;
        }

        void OnDestroy()
        {
            _instance = null;
        }
    }
}
