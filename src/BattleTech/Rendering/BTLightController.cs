using System.Collections.Generic;
using UnityEngine;

namespace BattleTech.Rendering
{
    /// <summary>
    /// The registry of the scene's custom lights: lights add themselves while enabled and the list
    /// is kept in the lights' own order. Also holds what all lights share: the tiny render target
    /// their shadow cameras draw into, the legacy light material and the tree-shadow switch.
    /// </summary>
    public static class BTLightController
    {
        private static readonly List<BTLight> lights = new List<BTLight>();

        private static RenderTexture _stubRT;

        private static Material _lightLegacyMaterial;

        /// <summary>
        /// When off, lights leave the terrain layers out of their shadows.
        /// </summary>
        public static bool treeShadows = true;

        public static List<BTLight> Lights
        {
            get { return lights; }
        }

        public static RenderTexture stubRT
        {
            get
            {
                if (_stubRT == null)
                {
                    _stubRT = new RenderTexture(2, 2, 16);
                    _stubRT.name = "BTLightController stub";
                }
                return _stubRT;
            }
        }

        public static Material LightLegacyMaterial
        {
            get
            {
                if (_lightLegacyMaterial == null)
                {
                    _lightLegacyMaterial = new Material(Shader.Find("BattleTech/LightLegacy"));
                    _lightLegacyMaterial.name = "LightLegacy";
                }
                return _lightLegacyMaterial;
            }
        }

        public static void AddLight(BTLight light)
        {
            if (light == null || lights.Contains(light))
            {
                return;
            }
            lights.Add(light);
            lights.Sort();
        }

        public static void RemoveLight(BTLight light)
        {
            lights.Remove(light);
        }
    }
}
