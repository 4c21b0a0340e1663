/*
 * Keeps the setting objects of the campaign difficulty panel and tracks edits made on them. Each
 * object receives this module when it is added. Dropdown and toggle callbacks bump a running
 * change counter, while HasModifiedSettings asks the objects themselves. ResetAll and
 * RestoreDefaults apply to every object. Pooling hands each object its own OnPooled and then
 * empties the list.
 */
using System.Collections.Generic;
using PrefabNameAttr = BattleTech.UI.UIModule.PrefabNameAttr;

namespace BattleTech.UI
{
    /// <summary>
    /// The campaign difficulty panel: its setting objects, whether start-only settings may still
    /// change (only before the campaign starts), and the changes made on it.
    /// </summary>
    [PrefabNameAttr("uixPrfPanl_SIM_DifficultySettings")]
    public class SimGameDifficultySettingsModule : UIModule
    {
        /// <summary>
        /// Objects are kept in the order they were added, and duplicates are not checked.
        /// </summary>
        private readonly List<SGDifficultySettingObject> settingObjects = new List<SGDifficultySettingObject>();

        /// <summary>
        /// Only stored here; nothing in this class reads it.
        /// </summary>
        public bool CanModifyStartSettings { get; set; }

        public int ChangeCount { get; private set; }

        public void AddSetting(SGDifficultySettingObject settingObject, SimGameDifficulty.DifficultySetting setting, int currentIndex)
        {
            // Initialize runs before the object is listed, so the object already knows this module
            // and its starting index.
            settingObject.Initialize(this, setting, currentIndex);
            this.settingObjects.Add(settingObject);
        }

        public bool HasModifiedSettings()
        {
            for (int i = 0; i < this.settingObjects.Count; i++)
            {
                if (this.settingObjects[i].IsModified())
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Each callback raises the count by one regardless of the value, so switching away and
        /// back counts as two changes. Neither ResetAll nor pooling resets it.
        /// </summary>
        public void OnDropdownChanged(SGDifficultySettingObject settingObject, int index)
        {
            this.ChangeCount++;
        }

        public void OnToggleClicked(SGDifficultySettingObject settingObject, ButtonState state)
        {
            this.ChangeCount++;
        }

        public void OnSettingChanged(SGDifficultySettingObject settingObject)
        {
        }

        /// <summary>Every changed setting back to where it started.</summary>
        public void ResetAll()
        {
            for (int i = 0; i < this.settingObjects.Count; i++)
            {
                this.settingObjects[i].Reset();
            }
        }

        public void RestoreDefaults()
        {
            for (int i = 0; i < this.settingObjects.Count; i++)
            {
                this.settingObjects[i].RestoreDefaultSetting();
            }
        }

        public override void OnPooled()
        {
            base.OnPooled();
            for (int i = 0; i < this.settingObjects.Count; i++)
            {
                this.settingObjects[i].OnPooled();
            }
            // The list is cleared only after every object has been pooled, so a pooled module no
            // longer refers to any of them.
            this.settingObjects.Clear();
        }
    }
}
