using TMPro;
using UnityEngine;

namespace BattleTech.UI.Tooltips
{

    /// <summary>
    /// Simple tooltip prefab that displays def info - name, desc, icon
    /// </summary>
    public class TooltipPrefab_Generic : TooltipPrefab
    {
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
        /// Missing header or body is logged, not thrown, so SetData would throw later.
        /// </summary>
        public void Start() {
            base.Start();
            if (header == null || body == null) {
                Debug.LogError("Tooltip_Base is missing a header and body textbox, please add them in the inspector");
            }
        }

        /// <summary>
        /// base set data. icon class on hold
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public override bool SetData(object data) {
            // Non-BaseDescriptionDef data makes the cast throw. null returns false and leaves the
            // previous text.
            var def = (BaseDescriptionDef)data;
            if (def == null) {
                return false;
            }
            header.text = def.Name;
            body.text = def.Details;
            string icon = def.Icon;

            return true;
        }
    }
}
