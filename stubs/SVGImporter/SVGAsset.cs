// Stand-in for the SVG importer's SVGAsset (SVGImporter): a named asset holding the SVG document text.
using UnityEngine;

namespace SVGImporter
{
    public class SVGAsset : ScriptableObject
    {
        [SerializeField]
        private string _svgFile = string.Empty;

        /// <summary>
        /// The SVG document as text.
        /// </summary>
        public string svgFile
        {
            get
            {
                return this._svgFile;
            }
            set
            {
                this._svgFile = value ?? string.Empty;
            }
        }
    }
}
