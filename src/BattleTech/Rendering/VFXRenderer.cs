using System.Collections.Generic;
using UnityEngine;

namespace BattleTech.Rendering
{
    /// <summary>
    /// Keeps the laser beams that are drawn into the reflection pass while they fire; a laser
    /// effect adds its beam when it starts and removes it when it ends.
    /// </summary>
    public class VFXRenderer : MonoBehaviour
    {
        public static VFXRenderer Instance { get; private set; }

        public static bool HasInstance
        {
            get { return Instance != null; }
        }

        public List<LineRenderer> laserRenderers = new List<LineRenderer>();

        private void Awake()
        {
            Instance = this;
        }

        private void OnDestroy()
        {
            if (Instance == this)
            {
                Instance = null;
            }
        }

        /// <summary>
        /// Beams whose object was destroyed drop out of the list.
        /// </summary>
        private void LateUpdate()
        {
            this.laserRenderers.RemoveAll(beam => beam == null);
        }
    }
}
