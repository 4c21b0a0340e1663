using System;
using UnityEngine;

namespace BattleTech.Rendering.MechCustomization
{
    /// <summary>
    /// One paint of a swatch: its colour and how metallic and smooth it looks.
    /// </summary>
    [Serializable]
    public class PaintLayer
    {
        public Color paintColor;

        [Range(0f, 1f)]
        public float paintMetallic;

        [Range(0f, 1f)]
        public float paintSmoothness;

        public PaintLayer()
        {
            this.paintColor = Color.white;
        }

        public PaintLayer(Color paintColor, float paintMetallic, float paintSmoothness)
        {
            this.paintColor = paintColor;
            this.paintMetallic = paintMetallic;
            this.paintSmoothness = paintSmoothness;
        }
    }
}
