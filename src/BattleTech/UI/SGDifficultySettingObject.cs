using UnityEngine;

namespace BattleTech.UI
{
    /// <summary>
    /// One difficulty setting on the difficulty panel (a dropdown or a toggle in the subclasses):
    /// the option index chosen (curIdx) against the index it started from (defaultIdx).
    /// </summary>
    public abstract class SGDifficultySettingObject : MonoBehaviour
    {
        protected int curIdx;
        protected int defaultIdx;

        protected SimGameDifficultySettingsModule thisModule;

        public SimGameDifficulty.DifficultySetting Setting { get; private set; }

        public virtual void Initialize(SimGameDifficultySettingsModule module, SimGameDifficulty.DifficultySetting setting, int defaultIndex)
        {
            this.thisModule = module;
            this.Setting = setting;
            this.defaultIdx = defaultIndex;
            this.curIdx = defaultIndex;
        }

        public bool IsModified()
        {
            return this.curIdx != this.defaultIdx;
        }

        protected void SetCurIndex(int index)
        {
            this.curIdx = index;
            if (this.thisModule != null)
            {
                this.thisModule.OnSettingChanged(this);
            }
        }

        /// <summary>Back to the index it started from; false when it was not changed.</summary>
        public abstract bool Reset();

        /// <summary>To the setting's own default index, which becomes the new start index.</summary>
        public abstract bool RestoreDefaultSetting();

        public virtual void OnPooled()
        {
        }
    }
}
