using System;
using UnityEngine;
using ZENVORIA;

namespace BattleTech.UI
{
    /// <summary>
    /// A colour named by its palette entry, read from the UIManager's UIColorRefs when asked, or a
    /// fixed colour when made from one.
    /// </summary>
    [Serializable]
    public class UIColorRef
    {
        public UIColor UIColor;
        public bool useCustomColor;
        public Color customColor;

        public UIColorRef()
        {
            this.UIColor = UIColor.White;
        }

        public UIColorRef(UIColor uiColor)
        {
            this.UIColor = uiColor;
        }

        public UIColorRef(Color customColor)
        {
            this.useCustomColor = true;
            this.customColor = customColor;
        }

        /// <summary>
        /// Setting a colour makes this reference a fixed colour.
        /// </summary>
        public Color color
        {
            set
            {
                this.useCustomColor = true;
                this.customColor = value;
            }
            get
            {
                if (this.useCustomColor)
                {
                    return this.customColor;
                }
                UIManager manager = UIManager.Instance;
                if (manager == null || manager.UIColorRefs == null)
                {
                    return Color.clear;
                }
                return manager.UIColorRefs.GetUIColor(this.UIColor);
            }
        }
    }
}
