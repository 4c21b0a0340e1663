using UnityEngine;
using TMPro;
using SVGImporter;
using UnityEngine.UI;

namespace BattleTech.UI.Tooltips {

    /// <summary>
    /// Simple tooltip prefab that displays def info - name, icon, desc
    /// </summary>
    public class TooltipPrefab_Icon : TooltipPrefab {
        /// <summary>
        /// The default icon if the fation icon can't be load, and the fallback is still enabled.
        /// </summary>
        private const string DEFAULT_ICON_NAME = "uixTxrIcon_atlas";

        /// <summary>
        /// the tmpro of the header of this prefab
        /// </summary>
        [SerializeField]
        private TextMeshProUGUI header;

        /// <summary>
        /// the tmpro of the body of this prefab
        /// </summary>
        [SerializeField]
        private TextMeshProUGUI body;

        /// <summary>
        /// An SVG image to be attached at the prefab level, rather than to have the AssetBundleManager create one.
        /// </summary>
        [SerializeField]
        private SVGImporter.SVGImage svgImageComponent;

        /// <summary>
        /// A Image to be attached at the prefab level, rather than to have the AssetBundleManager create one.
        /// </summary>
        [SerializeField]
        private Image imageComponent;

        /// <summary>
        /// Icon components start disabled until SetIcon picks one. Missing inspector references are
        /// only logged.
        /// </summary>
        public void Start() {
            base.Start();
            if (header == null || body == null) {
                UnityEngine.Debug.LogError("Tooltip_Base is missing a header and body textbox, please add them in the inspector");
            }

            if (svgImageComponent == null) {
                UnityEngine.Debug.LogError("TooltipPrefab_Generic is missing SVG Image. Please add them in the inspector");
            } else {
                svgImageComponent.enabled = false;
            }

            if (imageComponent == null) {
                UnityEngine.Debug.LogError("TooltipPrefab_Generic is missing Image. Please add them in the inspector");
            } else {
                imageComponent.enabled = false;
            }

        }

        /// <summary>
        /// set icon to this prefab using the icon from here. returns true if the icon was set, false if not
        /// </summary>
        /// <param name="icon"></param>
        /// <returns></returns>
        private bool SetIcon(string icon) {
            // Empty names return false, so SetData can try the default icon.
            if (string.IsNullOrEmpty(icon)) {
                return false;
            }

            BattleTech.Data.DataManager dm = UnityGameInstance.BattleTechGame.DataManager;
            SVGAsset vectorGraphics = dm.SVGCache.GetAsset(icon);
            Sprite sprite = dm.SpriteCache.GetSprite(icon);

            // Both found is only logged; the SVG asset is used.
            if (vectorGraphics != null && sprite != null) {
                UnityEngine.Debug.LogError($"TooltipPrefab_Generic found a SVGAsset and Sprite using icon {icon} to find a resource to use. Which one should be used? Currently, SVGAsset trumps Sprite.");
            }

            // If the SVG component is missing, a found sprite is shown in the Image instead.
            if (vectorGraphics != null && svgImageComponent != null) {
                svgImageComponent.enabled = true;
                svgImageComponent.vectorGraphics = vectorGraphics;
            } else if (sprite != null && imageComponent != null) {
                imageComponent.enabled = true;
                imageComponent.sprite = sprite;
            } else {
                // Returns false so the caller can try the fallback.
                UnityEngine.Debug.LogError($"TooltipPrefab_Generic was unable to display icon {icon}. Found SVG Asset? {vectorGraphics != null}. Found Sprite? {sprite != null}");
                return false;
            }

            return true;
        }

        private void DisableIcon() {
            if (this.svgImageComponent != null) {
                svgImageComponent.enabled = false;
            }

            if (imageComponent != null) {
                imageComponent.enabled = false;
            }
        }

        /// <summary>
        /// base set data. icon class on hold
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public override bool SetData(object data) {
            // Clears TMP text info from the previous description before new text is set.
            body.textInfo.Clear();

            // Non-BaseDescriptionDef data makes the cast throw. null returns false with the old
            // content kept.
            BaseDescriptionDef def = (BaseDescriptionDef)data;
            if (def == null) {
                return false;
            }

            // Disables the previous icon first, so a failed lookup shows none instead of a stale
            // one.
            DisableIcon();

            header.text = def.Name;
            body.text = def.Details;
            string iconName = def.Icon;

            // Marks layout and vertices dirty so the new body text is re-laid out and redrawn.
            body.SetLayoutDirty();
            body.SetVerticesDirty();

            // Tries the default icon next. If both fail no icon shows, yet SetData still returns
            // true.
            if (!SetIcon(iconName)) {
                SetIcon(DEFAULT_ICON_NAME);
            }

            return true;
        }
    }
}
