/*
 * Two difficulty-setting widgets, a dropdown and an on/off toggle, share one base object and
 * module. Initialize fills the control from the setting and wires its event. It locks the control
 * when the setting is start-only and the module can't modify start settings. User changes go to
 * the module and are recorded as the current index. Reset reverts to the stored default only when
 * modified, and RestoreDefaultSetting reloads the setting's own default.
 */
using System;
using System.Collections.Generic;
using TMPro;
using DG.Tweening;
using UnityEngine;

namespace BattleTech.UI
{
    public class SGDSDropdown : SGDifficultySettingObject
    {
        [SerializeField] private TMP_Dropdown dropdown;

        public override void Initialize(SimGameDifficultySettingsModule module, SimGameDifficulty.DifficultySetting setting, int defaultIndex)
        {
            base.Initialize(module, setting, defaultIndex);

            dropdown.Hide();
            // Listeners are cleared here and attached only at the end, so the value assigned below
            // fires no handler and reinitializing never stacks handlers.
            dropdown.onValueChanged.RemoveAllListeners();
            dropdown.ClearOptions();
            List<String> options = new List<String>();
            // Options keep the setting's order, so dropdown index i is setting.Options[i].
            for(int i = 0; i < setting.Options.Count; i++)
            {
                options.Add(setting.Options[i].Name);
            }
            dropdown.AddOptions(options);
            dropdown.value = defaultIdx;
            dropdown.enabled = !setting.StartOnly || thisModule.CanModifyStartSettings;

            dropdown.onValueChanged.AddListener(OnDropdownValueChanged);
        }

        private void OnDropdownValueChanged(int i)
        {
            thisModule.OnDropdownChanged(this, i);
            curIdx = i;
            SetCurIndex(i);
        }

        public override bool Reset()
        {
            // Returning false tells the caller nothing changed.
            if (!IsModified())
            {
                return false;
            }
            curIdx = defaultIdx;
            // This goes through the listener attached in Initialize when the value differs, so the
            // module hears of the reset.
            dropdown.value = defaultIdx;
            return true;
        }

        public override bool RestoreDefaultSetting()
        {
            curIdx = Setting.DefaultIndex;
            // Unlike Reset, this also overwrites defaultIdx, so later resets aim at the setting's
            // default.
            defaultIdx = Setting.DefaultIndex;
            dropdown.value = defaultIdx;
            return true;
        }

        public override void OnPooled()
        {
            dropdown.Hide();
        }
    }

    public class SGDSToggle : SGDifficultySettingObject
    {
        [SerializeField] private HBSDOTweenToggle toggle;

        public override void Initialize(SimGameDifficultySettingsModule module, SimGameDifficulty.DifficultySetting setting, int defaultIndex)
        {
            base.Initialize(module, setting, defaultIndex);

            toggle.OnClicked.RemoveAllListeners();
            // Index 0 shows Enabled and any other index shows Selected; for example, defaultIndex
            // 1 gives Selected.
            toggle.SetState(defaultIndex == 0 ? ButtonState.Enabled : ButtonState.Selected, false);
            if(setting.StartOnly && !thisModule.CanModifyStartSettings)
            {
                toggle.enabled = false;
            }
            else
            {
                toggle.enabled = true;
            }

            toggle.OnClicked.AddListener(OnToggleClicked);
        }

        private void OnToggleClicked()
        {
            thisModule.OnToggleClicked(this, toggle.State);
            // Selected records 1 and every other state records 0, matching the mapping in
            // Initialize.
            SetCurIndex(toggle.State == ButtonState.Selected ? 1 : 0);
        }

        public override bool Reset()
        {
            if (!IsModified())
            {
                return false;
            }
            curIdx = defaultIdx;
            toggle.SetState(curIdx == 0 ? ButtonState.Enabled : ButtonState.Selected, false);
            return true;
        }

        public override bool RestoreDefaultSetting()
        {
            //Reset the default settings/indexes
            curIdx = Setting.DefaultIndex;
            defaultIdx = Setting.DefaultIndex;
            toggle.SetState(curIdx == 0 ? ButtonState.Enabled : ButtonState.Selected, false);
            return true;
        }

        /// <summary>
        /// Unlike the dropdown, there is no list to hide here.
        /// </summary>
        public override void OnPooled()
        {
        }
    }
}
