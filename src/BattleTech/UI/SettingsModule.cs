namespace BattleTech.UI
{
    /// <summary>
    /// Base of the options panels (keyboard bindings, graphics ...): Init caches the settings as
    /// they are; Revert goes back to that cache, Save makes the current ones the cache, Default
    /// resets to defaults. Subclasses do the actual loading and storing in the overrides.
    /// </summary>
    public abstract class SettingsModule : UIModule, ISettingsModule
    {
        public bool SettingsCached { get; private set; }

        public bool PositionCached { get; private set; }

        public string Name
        {
            get { return this.GetName(); }
        }

        public abstract string GetName();

        public override void Init()
        {
            base.Init();
            this.InitSettings();
            this.CacheSettings();
        }

        public virtual void InitSettings()
        {
        }

        public virtual void CacheSettings()
        {
            this.SettingsCached = true;
        }

        public virtual void UncacheSettings()
        {
            this.SettingsCached = false;
        }

        public virtual void CachePosition()
        {
            this.PositionCached = true;
        }

        public virtual void UncachePosition()
        {
            this.PositionCached = false;
        }

        public virtual void RevertSettings()
        {
        }

        public virtual void SaveSettings()
        {
            this.CacheSettings();
        }

        public virtual void DefaultSettings()
        {
        }

        public virtual bool HasUnsavedChanges()
        {
            return false;
        }

        public override void ReceiveButtonPress(string button)
        {
            base.ReceiveButtonPress(button);
            switch (button)
            {
                case "Save":
                    this.SaveSettings();
                    break;
                case "Revert":
                    this.RevertSettings();
                    break;
                case "Default":
                    this.DefaultSettings();
                    break;
            }
        }

        public override void OnPooled()
        {
            base.OnPooled();
            this.UncacheSettings();
        }
    }
}
