/*
 * Shows a tag's friendly name as the header and its description tag as the body.
 */
using UnityEngine;
using TMPro;
using BattleTech;
using BattleTech.UI.TMProWrapper;

namespace BattleTech.UI.Tooltips
{
    public class TooltipPrefab_TagData : TooltipPrefab
    {
        [SerializeField]
        TextMeshProUGUI header = null;
        [SerializeField]
        TextMeshProUGUI body = null;

        public new void Start()
        {

            base.Start();

            // Logs an error at startup when either text field is unassigned in the inspector.
            if (header == null || body == null)
                Debug.LogError("Tooltip_Base is missing a header and body textbox, please add them in the inspector");
        }


        public override bool SetData(object data)
        {
            // A direct cast, so data of another type throws InvalidCastException rather than
            // returning false.
            TagDataStruct statData = (TagDataStruct)data;
            if (statData == null)
            {
                return false;
            }

            header.text = statData.FriendlyName;
            body.text = statData.DescriptionTag;

            return true;
        }
    }
}
