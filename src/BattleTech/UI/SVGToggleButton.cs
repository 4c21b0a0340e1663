/*
 * Keeps a child SVG image in step with a boolean toggle: Click flips the flag, and Update swaps in
 * the matching asset each frame, including in the editor.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngine.Serialization;

namespace BattleTech.UI
{
    [ExecuteInEditMode]
    public class SVGToggleButton : MonoBehaviour
    {
        public SVGImporter.SVGAsset offImage;
        public SVGImporter.SVGAsset onImage;
        public SVGImporter.SVGImage childImage;
        public bool isChecked = false;

        void Update()
        {
            // Comparing before assigning skips redundant sets once the image already matches.
            if ((isChecked == true) && (childImage.vectorGraphics != onImage))
            {
                childImage.vectorGraphics = onImage;
            }
            else if ((isChecked == false && childImage.vectorGraphics != offImage))
            {
                childImage.vectorGraphics = offImage;
            }
        }

        public void Click()
        {
            isChecked = !isChecked;
        }
    }



}
