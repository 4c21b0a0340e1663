/*
 * Makes paint swatch assets sortable. Each swatch holds one paint layer plus tags. CompareTo
 * orders two swatches by metallic value, then by a coarse hue bucket from ColorSnap, then by
 * brightness, and last by Unity instance ID, so two distinct swatches never compare equal.
 */
using System;
using ZENVORIA.Collections;
using UnityEngine;
using UnityEngine.Serialization;

namespace BattleTech.Rendering.MechCustomization
{
    using Data;

    public class ColorSwatch : ScriptableObject, IComparable
    {
        /// <summary>
        /// Color, smoothness and metallic values that ColorSwatchVisualizer and MechCustomization
        /// read.
        /// </summary>
        public PaintLayer paintLayer;

        [FormerlySerializedAs("moodTags"), SerializeField]
        public TagSet swatchTags = new TagSet(BattletechConstants.SwatchTags);

        /// <summary>
        /// Folds a hue in [0,1) into six buckets from 0 to 0.5. The lowest bucket takes hues at or
        /// above 0.9444444 as well as hues below 0.041666668, so both ends of the range land
        /// together. Example: hue 0.5 passes the 0.44444445 test, fails the 0.7222222 test, and
        /// gives 0.4.
        /// </summary>
        float ColorSnap(float hue)
        {
            if (hue >= 0.9444444f || hue < 0.041666668f)
            {
                return 0;
            }
            else if (hue < 0.11111111f)
            {
                return .1f;
            }
            else if (hue < 0.18055555f)
            {
                return .2f;
            }
            else if (hue < 0.44444445f)
            {
                return .3f;
            }
            else if (hue < 0.7222222f)
            {
                return .4f;
            }
            else
            {
                return .5f;
            }
        }

        public int CompareTo(object obj)
        {
            var swatch = obj as ColorSwatch;

            Color.RGBToHSV(paintLayer.paintColor, out float aHue, out float aSaturation, out float aBrightness);
            Color.RGBToHSV(swatch.paintLayer.paintColor, out float bHue, out float bSaturation, out float bBrightness);

            float aMetallic = paintLayer.paintMetallic;
            float bMetallic = swatch.paintLayer.paintMetallic;

            aHue = ColorSnap(aHue);
            bHue = ColorSnap(bHue);

            // Very unsaturated or dark colors get hue 2, which is above every bucket, so they sort
            // after all hued swatches with the same metallic value.
            if (aSaturation < .05f || aBrightness < .25f)
            {
                aHue = 2;
                aSaturation = 0;
            }
            if (bSaturation < .05f || bBrightness < .25f)
            {
                bHue = 2;
                bSaturation = 0;
            }

            // Less metallic swatches sort first.
            if (bMetallic < aMetallic)
                return 1;
            else if (bMetallic > aMetallic)
                return -1;

            if (bHue < aHue)
                return 1;
            else if (bHue > aHue)
                return -1;

            // This key is reversed compared with the others, so brighter swatches sort first
            // within a hue bucket.
            if (bBrightness < aBrightness)
                return -1;
            else if (bBrightness > aBrightness)
                return 1;

            // Instance IDs break any remaining tie, so a swatch returns 0 only when compared with
            // itself.
            int aID = GetInstanceID();
            int bID = swatch.GetInstanceID();

            if (bID < aID)
                return 1;
            else if (bID > aID)
                return -1;

            return 0;
        }
    }
}
