using BattleTech.UI;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using BattleTech.Portraits;
using BattleTech.Data;

using static BattleTech.Portraits.PortraitManager;

namespace BattleTech.UI {
    // Controls a portrait selector instance
    public class PortraitSelectorElement : MonoBehaviour {
        /// <summary>
        /// Pool key. Spawn and Pool must use the same name for instances to be reused.
        /// </summary>
        private static string prefabName = "uixPrfPanl_portraitSelector-Element";
        private static DataManager _dataManager = null;
        private static DataManager dataManager {
            get {
                if(_dataManager == null) {
                    // Static cache, resolved on first use and then shared by every element.
                    _dataManager = ZENVORIA.LazySingletonBehavior<UnityGameInstance>.Instance.Game.DataManager;
                }
                return _dataManager;
            }
        }

        private static PortraitManager _portraitManager;
        private static PortraitManager portraitManager {
            get {
                // The Unity bool check also fetches the manager again once the cached one has been
                // destroyed.
                if (!_portraitManager) {
                    _portraitManager = ZENVORIA.LazySingletonBehavior<UnityGameInstance>.Instance.Game.DataManager.PortraitManager;
                }
                return _portraitManager;
            }
        }

        public HBSDOTweenToggle selectorBtn; // Toggle | Toggle for the portrait row
        public PortraitSettings portraitSettings;
        public RawImage thumbnail;
        public PortraitRenderFunc RenderOnSelect;
        public UnityEngine.Events.UnityAction OnClick;

        public new string name; // |ToolTip| name/id of the portrait being displayed in case we want to show it later

        // Spawn a new portrait selector from the pool
        internal static PortraitSelectorElement Spawn() {
            GameObject baseObj = dataManager.PooledInstantiate(PortraitSelectorElement.prefabName, BattleTechResourceType.UIModulePrefabs);
            if (!baseObj) {
                Debug.LogError("Could not instantiate selector prefab!");
            }

            return baseObj.GetComponent<PortraitSelectorElement>();
        }

        // Pool a portrait selector.
        internal static void Pool(PortraitSelectorElement element) {
            // Returns the element to the pool under the prefab key. The caller should not keep
            // using it afterwards.
            dataManager.PoolGameObject(PortraitSelectorElement.prefabName, element.gameObject);
        }

        // Provide the `PortraitSettings` to create the thumbnail from
        public IEnumerator SetData(PortraitSettings portraitSettings) {
            // The settings and name are stored before rendering. The returned enumerator must be
            // run as a coroutine for the thumbnail to load.
            this.portraitSettings = portraitSettings;
            this.name = portraitSettings.Description.Name;
            return RenderThumbnail();
        }

        // Renders the small thumbnail for the current portrait settings
        public IEnumerator RenderThumbnail() {
            var complete = false;
            portraitManager.GeneratePortraitTexture(this.portraitSettings,
                (RenderedPortraitResult result) => {
                    complete = true; // This lets the loader know we're done
                    thumbnail.texture = result[PortraitSizes.SMALL];
                },
                (string error) => {
                    // An error also ends the wait, but the thumbnail keeps whatever texture it had
                    // before. A pooled element can therefore still show an earlier portrait.
                    complete = true;
                },
                PortraitSizes.SMALL
            );

            // IMPORTANT: Since we're in an IEnumerator, we'll hang here until the renderer is finished
            while (!complete) { yield return null; }
        }

        public bool IsSelected { 
            get {
                return this.selectorBtn.State == ButtonState.Selected;
            }
            set {
                // Deselecting sets the Enabled state.
                this.selectorBtn.SetState(value ? ButtonState.Selected : ButtonState.Enabled, false);
            }
        }
    }
}
