/*
 * Shows a single ColorSwatch on a renderer. It copies the swatch's color, smoothness and metallic
 * values into a material property block whenever the swatch is set, the component is enabled, or
 * the component is edited in the inspector.
 */
using UnityEngine;
namespace BattleTech.Rendering.MechCustomization
{
    public class ColorSwatchVisualizer : MonoBehaviour
    {
        public Renderer swatchRenderer;
        /// <summary>
        /// One block is shared by every visualizer and created on first use; each update rewrites
        /// all three values before assigning the block.
        /// </summary>
        static MaterialPropertyBlock mpb;
        public ColorSwatch swatch;
        void UpdateMPB()
        {
            if (swatchRenderer == null)
                return;
            if (swatch == null)
                return;
            if (mpb == null)
                mpb = new MaterialPropertyBlock();
            
            mpb.SetColor("_Color", swatch.paintLayer.paintColor);
            mpb.SetFloat("_Smoothness", swatch.paintLayer.paintSmoothness);
            mpb.SetFloat("_Metallic", swatch.paintLayer.paintMetallic);

            swatchRenderer.SetPropertyBlock(mpb);
        }

        public void SetSwatch(ColorSwatch newSwatch)
        {
            swatch = newSwatch;
            UpdateMPB();
        }
        void OnEnable()
        {
            UpdateMPB();
        }

        void OnValidate()
        {
            UpdateMPB();
        }
    }
}
