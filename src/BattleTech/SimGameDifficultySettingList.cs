using System.Collections.Generic;
using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// A def listing campaign difficulty settings (each with its options, default option and
    /// start-only flag), loaded from JSON into the DataManager's SimGameDifficultySettingLists store
    /// under its ID.
    /// </summary>
    public class SimGameDifficultySettingList
    {
        public string ID;

        public List<SimGameDifficulty.DifficultySetting> difficultyList = new List<SimGameDifficulty.DifficultySetting>();

        public string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<SimGameDifficultySettingList>(this);
        }

        public void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<SimGameDifficultySettingList>(this, json);
            if (this.difficultyList == null)
            {
                this.difficultyList = new List<SimGameDifficulty.DifficultySetting>();
            }
        }
    }
}
