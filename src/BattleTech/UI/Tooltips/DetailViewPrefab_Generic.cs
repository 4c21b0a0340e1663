/*
 * Shows a BaseDescriptionDef as a two-field panel, with its Name in the header and its Details in
 * the body.
 */
using UnityEngine;
using TMPro;

namespace BattleTech.UI.Tooltips
{
    public class DetailViewPrefab_Generic : DetailViewPrefab
    {
        public TextMeshProUGUI body;
        public TextMeshProUGUI header;

        public void Start()
        {
            if (this.header == null || this.body == null)
            {
                UnityEngine.Debug.Log("DetailView_Base is missing a header and body textbox, please add them in the inspector");
            }
        }

        /// <summary>
        /// Null data returns false and leaves the text untouched; non-null data of another type
        /// throws on the cast.
        /// </summary>
        public override bool SetData(object data)
        {
            BaseDescriptionDef descDef = (BaseDescriptionDef)data;
            if (descDef == null) //if there's no data don't fill the object.
            {
                return false;
            }

            this.header.text = descDef.Name;
            this.body.text = descDef.Details;
            return true;
        }
    }
}
