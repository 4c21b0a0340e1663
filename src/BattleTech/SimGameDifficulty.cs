using System.Collections.Generic;

namespace BattleTech
{
    /// <summary>
    /// The campaign's difficulty settings: each setting has named options, a default option and
    /// may be changeable only when the campaign starts. The chosen option index per setting id is
    /// kept here.
    /// </summary>
    public class SimGameDifficulty
    {
        public class DifficultySettingOption
        {
            public string ID;
            public string Name;

            public DifficultySettingOption()
            {
            }

            public DifficultySettingOption(string id, string name)
            {
                this.ID = id;
                this.Name = name;
            }
        }

        public class DifficultySetting
        {
            public string ID;
            public string Name;
            public List<DifficultySettingOption> Options = new List<DifficultySettingOption>();
            public int DefaultIndex;
            public bool StartOnly;
        }

        private readonly Dictionary<string, int> selectedIndices = new Dictionary<string, int>();

        public List<DifficultySetting> Settings { get; private set; } = new List<DifficultySetting>();

        public void AddSetting(DifficultySetting setting)
        {
            this.Settings.Add(setting);
        }

        public DifficultySetting GetSetting(string id)
        {
            return this.Settings.Find(s => s.ID == id);
        }

        /// <summary>The chosen option of a setting; its default when none was chosen; -1 for an unknown id.</summary>
        public int GetCurrentIndex(string id)
        {
            int index;
            if (this.selectedIndices.TryGetValue(id, out index))
            {
                return index;
            }
            DifficultySetting setting = this.GetSetting(id);
            return setting != null ? setting.DefaultIndex : -1;
        }

        /// <summary>False for an unknown setting or an index outside its options.</summary>
        public bool SetCurrentIndex(string id, int index)
        {
            DifficultySetting setting = this.GetSetting(id);
            if (setting == null || index < 0 || index >= setting.Options.Count)
            {
                return false;
            }
            this.selectedIndices[id] = index;
            return true;
        }
    }
}
