using System;
using System.Collections;
using UnityEngine;
using ZENVORIA;

namespace BattleTech.UI
{
    /// <summary>
    /// Base of every screen and widget that the UIManager creates, shows, hides and pools. The
    /// manager sets uiManager and messageCenter before OnAddedToHierarchy; Init runs once per use
    /// and OnPooled when the module goes back to the pool.
    /// </summary>
    public class UIModule : MonoBehaviour
    {
        /// <summary>
        /// Names the prefab a module is built from. Prefabs are not written, so the manager uses
        /// the name for the module's GameObject and as its pool key.
        /// </summary>
        [AttributeUsage(AttributeTargets.Class, Inherited = false)]
        public class PrefabNameAttr : Attribute
        {
            public string PrefabName { get; private set; }

            public PrefabNameAttr(string prefabName)
            {
                this.PrefabName = prefabName;
            }
        }

        public enum UIState
        {
            Enabled,
            Disabled
        }

        protected UIManager uiManager;
        protected MessageCenter messageCenter;
        private UIState uiState = UIState.Enabled;
        private Transform cachedTransform;

        public UIModule()
        {
        }

        /// <summary>
        /// The prefab name of a module type: its PrefabNameAttr, or the type name when it has none.
        /// </summary>
        public static string GetPrefabName(Type moduleType)
        {
            object[] attrs = moduleType.GetCustomAttributes(typeof(PrefabNameAttr), false);
            if (attrs.Length > 0)
            {
                return ((PrefabNameAttr)attrs[0]).PrefabName;
            }
            return moduleType.Name;
        }

        /// <summary>
        /// The module's transform, looked up once.
        /// </summary>
        public Transform CachedTransform
        {
            get
            {
                if (this.cachedTransform == null)
                {
                    this.cachedTransform = this.transform;
                }
                return this.cachedTransform;
            }
        }

        public UIState State
        {
            get { return this.uiState; }
        }

        public bool IsPooled { get; private set; }

        public virtual bool Visible
        {
            get { return this.gameObject.activeSelf; }
            set { this.gameObject.SetActive(value); }
        }

        /// <summary>
        /// Called by the UIManager when it hands the module out, before Init.
        /// </summary>
        public void SetUIManager(UIManager manager)
        {
            this.uiManager = manager;
            this.IsPooled = false;
            if (UnityGameInstance.HasInstance && UnityGameInstance.BattleTechGame != null)
            {
                this.messageCenter = UnityGameInstance.BattleTechGame.MessageCenter;
            }
        }

        public virtual void Init()
        {
            this.SetState(UIState.Enabled);
            this.Visible = true;
        }

        public virtual void OnAddedToHierarchy()
        {
        }

        public virtual void OnPooled()
        {
        }

        public virtual void ReceiveButtonPress(string button)
        {
        }

        protected virtual void Update()
        {
        }

        /// <summary>
        /// Returns whether the module used the key; the UIManager asks the topmost visible module
        /// first.
        /// </summary>
        public virtual bool HandleEscapeKeypress()
        {
            return false;
        }

        public virtual bool HandleEnterKeypress()
        {
            return false;
        }

        /// <summary>
        /// Enabled lets the module's controls take input; Disabled blocks them (through the
        /// module's CanvasGroup when it has one).
        /// </summary>
        public void SetState(UIState state)
        {
            this.uiState = state;
            CanvasGroup group = this.GetComponent<CanvasGroup>();
            if (group != null)
            {
                group.interactable = state == UIState.Enabled;
                group.blocksRaycasts = state == UIState.Enabled;
            }
        }

        public void Hide()
        {
            this.Visible = false;
        }

        /// <summary>
        /// Hands the module back to its UIManager (hidden, OnPooled called). resort re-orders the
        /// manager's remaining modules.
        /// </summary>
        public void Pool(bool resort = true)
        {
            if (this.IsPooled)
            {
                return;
            }
            UIManager manager = this.uiManager != null ? this.uiManager : UIManager.Instance;
            manager.PoolModule(this, resort);
        }

        /// <summary>
        /// Called by the UIManager once the module is hidden and parked.
        /// </summary>
        public void MarkPooled()
        {
            this.IsPooled = true;
            this.OnPooled();
        }

        public void ForceRefreshImmediate()
        {
            RectTransform rect = this.GetComponent<RectTransform>();
            if (rect != null)
            {
                UnityEngine.UI.LayoutRebuilder.ForceRebuildLayoutImmediate(rect);
            }
        }

        public void PlayAudioEvent(AudioEventList_ui audioEvent)
        {
            WwiseManager.PostEvent<AudioEventList_ui>(audioEvent, WwiseManager.GlobalAudioObject, null, null);
        }

        /// <summary>
        /// Clicks the button when this module is visible and enabled and the button is shown and
        /// not disabled; returns whether it clicked.
        /// </summary>
        protected bool ClickButtonIfVisible(ZENVORIAButtonBase button)
        {
            if (button == null || !this.Visible || this.uiState != UIState.Enabled)
            {
                return false;
            }
            if (!button.gameObject.activeInHierarchy)
            {
                return false;
            }
            if (button.State == ButtonState.Disabled || button.State == ButtonState.Unavailable)
            {
                return false;
            }
            button.Click();
            return true;
        }
    }
}
