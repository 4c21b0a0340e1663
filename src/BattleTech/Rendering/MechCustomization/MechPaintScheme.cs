/*
 * Stores a paint pattern texture and three color swatches for MechCustomization to push to the
 * shaders. A swatch left unset is filled on first read from a default asset under Resources. The
 * setters only change stored fields, so a renderer sees a change only when MechCustomization
 * reapplies the scheme.
 */
using UnityEngine;
namespace BattleTech.Rendering.MechCustomization
{
    [System.Serializable]
    public class MechPaintScheme
    {
        [SerializeField]
        Texture2D _paintSchemeTex;

        [SerializeField]
        ColorSwatch _paintLayer0;

        [SerializeField]
        ColorSwatch _paintLayer1;

        [SerializeField]
        ColorSwatch _paintLayer2;

        public MechPaintScheme(Texture2D tex, ColorSwatch layer0, ColorSwatch layer1, ColorSwatch layer2)
        {
            _paintSchemeTex = tex;
            _paintLayer0 = layer0;
            _paintLayer1 = layer1;
            _paintLayer2 = layer2;
        }

        /// <summary>
        /// Returned as stored, with no fallback, unlike the swatch getters; MechCustomization logs
        /// an error and stops painting when it is null.
        /// </summary>
        public Texture2D paintSchemeTex
        {
            get
            {
                return _paintSchemeTex;
            }
        }

        public ColorSwatch paintLayer0
        {
            get
            {
                if (_paintLayer0 == null)
                {
                    // Resources.Load returns null when the asset is missing, so a null result is
                    // loaded again on the next read.
                    _paintLayer0 = Resources.Load("Swatches/Default0", typeof(ColorSwatch)) as ColorSwatch;
                }
                return _paintLayer0;
            }
        }
        public ColorSwatch paintLayer1
        {
            get
            {
                if (_paintLayer1 == null)
                {
                    _paintLayer1 = Resources.Load("Swatches/Default1", typeof(ColorSwatch)) as ColorSwatch;
                }
                return _paintLayer1;
            }
        }
        public ColorSwatch paintLayer2
        {
            get
            {
                if (_paintLayer2 == null)
                {
                    _paintLayer2 = Resources.Load("Swatches/Default2", typeof(ColorSwatch)) as ColorSwatch;
                }
                return _paintLayer2;
            }
        }

        public void SetPaintScheme(Texture2D tex, ColorSwatch layer0, ColorSwatch layer1, ColorSwatch layer2)
        {
            _paintSchemeTex = tex;
            _paintLayer0 = layer0;
            _paintLayer1 = layer1;
            _paintLayer2 = layer2;
        }

        /// <summary>
        /// Used by SetPatternIndex to swap only the pattern while keeping the three swatches.
        /// </summary>
        public void SetPatternTexture(Texture2D tex)
        {
            _paintSchemeTex = tex;
        }
    }
}
