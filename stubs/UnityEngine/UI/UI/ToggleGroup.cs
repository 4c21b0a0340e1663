// Stand-in for the engine's ToggleGroup (UnityEngine.UI): at most one registered Toggle is on.
using System.Collections.Generic;
using System.Linq;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    /// <summary>
    /// Unlike Unity's ToggleGroup, this stub has no Start or OnEnable that switches the first
    /// registered toggle on when none is on and allowSwitchOff is false, so such a group can stay
    /// with every toggle off.
    /// </summary>
    public class ToggleGroup : UIBehaviour
    {
        [SerializeField]
        private bool m_AllowSwitchOff;

        private readonly List<Toggle> m_Toggles = new List<Toggle>();

        public bool allowSwitchOff
        {
            get { return this.m_AllowSwitchOff; }
            set { this.m_AllowSwitchOff = value; }
        }

        private void ValidateToggleIsInGroup(Toggle toggle)
        {
            if (toggle == null || !this.m_Toggles.Contains(toggle))
            {
                throw new System.ArgumentException(string.Format("Toggle {0} is not part of ToggleGroup {1}", toggle, this));
            }
        }

        public void NotifyToggleOn(Toggle toggle)
        {
            this.NotifyToggleOn(toggle, true);
        }

        /// <summary>Switches every other toggle of the group off.</summary>
        public void NotifyToggleOn(Toggle toggle, bool sendCallback)
        {
            this.ValidateToggleIsInGroup(toggle);
            for (int i = 0; i < this.m_Toggles.Count; i++)
            {
                if (this.m_Toggles[i] == toggle)
                {
                    continue;
                }
                if (sendCallback)
                {
                    this.m_Toggles[i].isOn = false;
                }
                else
                {
                    this.m_Toggles[i].SetIsOnWithoutNotify(false);
                }
            }
        }

        public void UnregisterToggle(Toggle toggle)
        {
            this.m_Toggles.Remove(toggle);
        }

        public void RegisterToggle(Toggle toggle)
        {
            if (!this.m_Toggles.Contains(toggle))
            {
                this.m_Toggles.Add(toggle);
            }
        }

        public bool AnyTogglesOn()
        {
            return this.m_Toggles.Find(x => x.isOn) != null;
        }

        public IEnumerable<Toggle> ActiveToggles()
        {
            return this.m_Toggles.Where(x => x.isOn);
        }

        public Toggle GetFirstActiveToggle()
        {
            return this.ActiveToggles().FirstOrDefault();
        }

        /// <summary>Switches every toggle off, even when allowSwitchOff is false.</summary>
        public void SetAllTogglesOff()
        {
            this.SetAllTogglesOff(true);
        }

        public void SetAllTogglesOff(bool sendCallback)
        {
            bool oldAllowSwitchOff = this.m_AllowSwitchOff;
            this.m_AllowSwitchOff = true;
            for (int i = 0; i < this.m_Toggles.Count; i++)
            {
                if (sendCallback)
                {
                    this.m_Toggles[i].isOn = false;
                }
                else
                {
                    this.m_Toggles[i].SetIsOnWithoutNotify(false);
                }
            }
            this.m_AllowSwitchOff = oldAllowSwitchOff;
        }
    }
}
