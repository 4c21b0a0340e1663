using System;
using UnityEngine;

namespace BattleTech.UI.Tooltips
{
    /// <summary>
    /// What one tooltip state shows: nothing (Disabled), a plain string (shown as a description
    /// with that text as its details) or an object (a def) that the TooltipManager picks a panel
    /// for by its type name. An optional prefab name overrides the panel.
    /// </summary>
    [Serializable]
    public class ZENVORIATooltipStateData
    {
        public enum Mode
        {
            Disabled,
            String,
            Object
        }

        [SerializeField]
        private Mode mode = Mode.Disabled;
        [SerializeField]
        private string stringValue = string.Empty;
        [SerializeField]
        private string prefabOverride;
        private object objectValue;

        public ZENVORIATooltipStateData()
        {
        }

        public Mode CurrentMode
        {
            get { return this.mode; }
        }

        public void SetString(string text)
        {
            this.objectValue = null;
            this.stringValue = text ?? string.Empty;
            this.mode = Mode.String;
        }

        /// <summary>
        /// A null object disables the state.
        /// </summary>
        public void SetObject(object tooltipObject)
        {
            this.objectValue = tooltipObject;
            this.mode = tooltipObject != null ? Mode.Object : Mode.Disabled;
        }

        public void SetDisabled()
        {
            this.mode = Mode.Disabled;
        }

        public void SetPrefabOverride(string prefabName)
        {
            this.prefabOverride = prefabName;
        }

        public string GetPrefabOverride()
        {
            return string.IsNullOrEmpty(this.prefabOverride) ? null : this.prefabOverride;
        }

        /// <summary>
        /// The object to show, or null when disabled.
        /// </summary>
        public object GetTooltipObject()
        {
            switch (this.mode)
            {
                case Mode.String:
                    return new BaseDescriptionDef(string.Empty, string.Empty, this.stringValue, string.Empty);
                case Mode.Object:
                    return this.objectValue;
            }
            return null;
        }

        /// <summary>
        /// Drops the held object (keeps a string); an object state becomes disabled.
        /// </summary>
        public void ClearObjects()
        {
            this.objectValue = null;
            if (this.mode == Mode.Object)
            {
                this.mode = Mode.Disabled;
            }
        }
    }
}
