// Stand-in for the SVG importer's SVGImage (SVGImporter): a UI graphic showing an SVGAsset (nothing is drawn).
using UnityEngine;
using UnityEngine.UI;

namespace SVGImporter
{
    /// <summary>
    /// With no mesh override, Unity's Graphic fills the rect with the plain color rather than the
    /// SVG.
    /// </summary>
    public class SVGImage : MaskableGraphic
    {
        [SerializeField]
        private SVGAsset _vectorGraphics;
        [SerializeField]
        private bool _preserveAspect;

        public SVGAsset vectorGraphics
        {
            get
            {
                return this._vectorGraphics;
            }
            set
            {
                if (this._vectorGraphics == value)
                {
                    return;
                }
                this._vectorGraphics = value;
                this.SetAllDirty();
            }
        }

        public bool preserveAspect
        {
            get
            {
                return this._preserveAspect;
            }
            set
            {
                this._preserveAspect = value;
                this.SetVerticesDirty();
            }
        }
    }
}
