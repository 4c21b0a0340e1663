/*
 * Shows one selectable crest in the heraldry crest list. It holds a crest id and shows the cached
 * sprite with that id, falling back to a default icon. A click reports the id to a callback, and
 * its button switches between the Selected and Enabled states.
 */
using BattleTech.Data;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace BattleTech.UI
{
    public class HeraldryCrestElement : MonoBehaviour
    {
        private const string DEFAULT_ICON_NAME = "uixTxrIcon_atlas";

        [SerializeField]
        private HBSDOTweenToggle crestBtn = null;
        [SerializeField]
        private Image imageComponent = null;

        public string crestId;
        private UnityAction<string> onClickedCB = null;

        public void SetData(string id, UnityAction<string> onClickedCB)
        {
            crestId = id;
            this.onClickedCB = onClickedCB;

            // The image is hidden first. If neither the crest id nor the default name resolves to
            // a sprite, the element then shows no image rather than a sprite left from earlier
            // use.
            DisableIcon();

            if (!SetIcon(crestId))
            {
                SetIcon(DEFAULT_ICON_NAME);
            }
        }

        /// <summary>
        /// Returns true only when the sprite cache holds a sprite with this name and an Image is
        /// assigned. The SVG cache lookup only feeds the log message; the image is only ever given
        /// the sprite.
        /// </summary>
        private bool SetIcon(string icon)
        {
            if (string.IsNullOrEmpty(icon))
            {
                return false;
            }

            DataManager dataManager = UnityGameInstance.BattleTechGame.DataManager;
            SVGImporter.SVGAsset assetForResource = dataManager.SVGCache.GetAsset(icon);
            Sprite spriteForResource = dataManager.SpriteCache.GetSprite(icon);

            if (assetForResource != null && spriteForResource != null)
            {
                Debug.LogError(string.Format("HeraldryCrestElement found a SVGAsset and Sprite using icon {0} to find a resource to use. Which one should be used? Currently, SVGAsset trumps Sprite.", icon));
            }

            if (spriteForResource != null && imageComponent != null)
            {
                imageComponent.enabled = true;
                imageComponent.sprite = spriteForResource;
            }
            else
            {
                return false;
            }

            return true;
        }

        private void DisableIcon()
        {
            if (imageComponent != null)
            {
                imageComponent.enabled = false;
            }
        }

        public void OnClicked()
        {
            if (onClickedCB != null)
            {
                onClickedCB(crestId);
            }
        }

        /// <summary>
        /// The picker calls this to move the highlight: true shows the Selected state, false
        /// returns the button to Enabled.
        /// </summary>
        public void SetSelectedState(bool isSelected)
        {
            crestBtn.SetState(isSelected ? ButtonState.Selected : ButtonState.Enabled, false);
        }

        /// <summary>
        /// Clears the sprite reference on the Image when this element is destroyed.
        /// </summary>
        private void OnDestroy()
        {
            if (imageComponent != null)
            {
                imageComponent.sprite = null;
            }
        }
    }
}
