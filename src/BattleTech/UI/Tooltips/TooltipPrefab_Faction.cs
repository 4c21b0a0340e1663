using UnityEngine;
using TMPro;
using SVGImporter;
using UnityEngine.UI;

namespace BattleTech.UI.Tooltips {

    /// <summary>
    /// Simple tooltip prefab that displays Faction def info - name, description, icon
    /// </summary>
    public class TooltipPrefab_Faction : TooltipPrefab {
        /// <summary>
        /// The default icon if the faction icon can't be load, and the fallback is still enabled.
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
        /// Both icon components start disabled, so none shows until SetIcon enables one. Missing
        /// inspector references are logged, not thrown.
        /// </summary>
        public void Start() {
            base.Start();
            if (header == null || body == null) {
                UnityEngine.Debug.LogError("Tooltip_Faction is missing a header and body textbox, please add them in the inspector");
            }

            if (svgImageComponent == null) {
                UnityEngine.Debug.LogError("TooltipPrefab_Faction is missing SVG Image. Please add them in the inspector");
            } else {
                svgImageComponent.enabled = false;
            }

            if (imageComponent == null) {
                UnityEngine.Debug.LogError("TooltipPrefab_Faction is missing Image. Please add them in the inspector");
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
            // Empty names return false, so SetData falls back to the default icon.
            if (string.IsNullOrEmpty(icon)) {
                return false;
            }

            BattleTech.Data.DataManager dm = UnityGameInstance.BattleTechGame.DataManager;
            SVGAsset vectorGraphics = dm.SVGCache.GetAsset(icon);
            Sprite sprite = dm.SpriteCache.GetSprite(icon);

            // Having both is only logged; the SVG asset is used.
            if (vectorGraphics != null && sprite != null) {
                UnityEngine.Debug.LogError($"TooltipPrefab_Faction found a SVGAsset and Sprite using icon {icon} to find a resource to use. Which one should be used? Currently, SVGAsset trumps Sprite.");
            }

            // If the SVG component is missing, a sprite that was found is used instead.
            if (vectorGraphics != null && svgImageComponent != null) {
                svgImageComponent.enabled = true;
                svgImageComponent.vectorGraphics = vectorGraphics;
            } else if (sprite != null && imageComponent != null) {
                imageComponent.enabled = true;
                imageComponent.sprite = sprite;
            } else {
                // Returns false so the caller can try the default icon.
                UnityEngine.Debug.LogError($"TooltipPrefab_Faction was unable to display icon {icon}. Found SVG Asset? {vectorGraphics != null}. Found Sprite? {sprite != null}");
                return false;
            }

            return true;
        }

        private void DisableIcon() {
            if  (this.svgImageComponent != null) {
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
            // Clears TMP text info left from the previous content.
            body.textInfo.Clear();

            // Non-FactionDef data makes the cast throw. null returns false, leaving the previous
            // header, text and icon in place.
            FactionDef def= (FactionDef)data;
            if (def == null) {
                return false;
            }

            // Icons from the previous faction are switched off first, so a failed load shows no
            // icon instead of the old one.
            DisableIcon();

            header.text = def.Name;
            body.text = def.Description;

            string iconName = def.GetSpriteName();

            // Marks layout and vertices dirty so TMP re-lays out and redraws the new text.
            body.SetLayoutDirty();
            body.SetVerticesDirty();

            // Falls back to the default icon. If that also fails, no icon shows and SetData still
            // returns true.
            if (!SetIcon(iconName)) {
                SetIcon(DEFAULT_ICON_NAME);
            }

            return true;
        }
    }
}
