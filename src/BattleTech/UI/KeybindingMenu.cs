/*
 * Builds the keyboard-bindings settings panel and ties its rows to the binding store in BTInput.
 * InitSettings runs InitData, which gets the element pool, adds one pooled row per entry in
 * DynamicActions.Actions except escape and return, and then saves the current bindings. The
 * default, revert and save handlers change the stored bindings first and then re-init each row in
 * place with RefreshKeyBindElements. InitData must run before StopListening or
 * RefreshKeyBindElements, because it creates the row list. OnPooled stops every row listening,
 * returns the rows to the pool and drops the pool reference, so the next InitData fetches the pool
 * again.
 */
using System.Collections.Generic;
using BattleTech.Save;
using ZENVORIA;
using ZENVORIA.Pooling;
using InControl;
using UnityEngine;

namespace BattleTech.UI
{
    [UIModule.PrefabNameAttr("uixPrfPanl_KB_KeybindOptions")]
    public class KeybindingMenu : SettingsModule
    {
        [SerializeField] private GameObject keybindListElementPrefab;
        [SerializeField] private Transform keybindingsContentRoot;
        /// <summary>
        /// One row per listed action, in action-list order; null until InitData runs.
        /// </summary>
        private List<KeyBindElement> playerActionElements;
        private string originalKeybindData;

        /// <summary>
        /// Fetched when null and set back to null by ClearElements.
        /// </summary>
        private GameObjectPool<KeyBindElement> keybindElementPool;

        public override void Init()
        {
            base.Init();
            Visible = false;
        }

        private void InitData()
        {
            CreateKeybindElementPool();

            playerActionElements = new List<KeyBindElement>();
            PopulateKeybindElements();

            // Saving at open makes the current bindings the stored copy, which RevertSettings
            // reloads and HasUnsavedChanges is checked against.
            BTInput.Instance.SaveBindings();
        }


        public override void ReceiveButtonPress(string button)
        {
            base.ReceiveButtonPress(button);
            switch (button)
            {
                // "Close Window" removes this module through UIManager, and "Keybindings" toggles
                // whether the panel is shown.
                case "Close Window":
                    LazySingletonBehavior<UIManager>.Instance.RemoveModule(this, true);
                    break;
                case "Keybindings":
                    Visible = !Visible;
                    break;
            }
        }

        public override void OnPooled()
        {
            base.OnPooled();
            // Rows stop listening before they are cleared and pooled.
            StopListening();
            ClearElements();
        }

        public void StopListening()
        {
            foreach (KeyBindElement element in playerActionElements)
            {
                element.StopListeningForBinding();
            }
        }

        public override void DefaultSettings()
        {
            base.DefaultSettings();

            // Only the bindings reset here; the rows are re-inited from them afterwards.
            BTInput.Instance.LoadDefaultBindings();

            UserSettings UserSettings = new UserSettings();

            RefreshKeyBindElements();
        }

        public override void CacheSettings()
        {
            base.CacheSettings();
            StopListening();
        }

        public override void RevertSettings()
        {
            base.RevertSettings();
            // Reloads the copy stored by the last SaveBindings call, from InitData or
            // SaveSettings, so unsaved rebinds are dropped.
            BTInput.Instance.LoadSavedBindings();
            RefreshKeyBindElements();
        }

        public override void SaveSettings()
        {
            base.SaveSettings();
            BTInput.Instance.SaveBindings();
            RefreshKeyBindElements();
            // Other listeners learn of the change only after the bindings are saved and the rows
            // refreshed.
            messageCenter.PublishMessage(new KeyBindingsUpdatedMessage());
        }

        #region Keybind Element Pooling
        private void CreateKeybindElementPool()
        {
            if (keybindElementPool == null)
            {
                // The pool is scene-scoped and keyed by its name, so it is shared by name rather
                // than owned by this menu.
                keybindElementPool = GlobalGameObjectPoolManager.GetOrCreateComponentPool<KeyBindElement>("Keybind Element", GameObjectPoolLifetime.Scene, keybindListElementPrefab);
            }
        }

        private KeyBindElement CreateKeybindElement(PlayerAction playerAction)
        {
            KeyBindElement element = keybindElementPool.GetOrCreateComponent();

            element.Init(playerAction);

            // Every row goes under the content root. SetAsLastSibling keeps the display order the
            // same as the creation order.
            element.transform.SetParent(keybindingsContentRoot);
            element.transform.localScale = Vector3.one;
            element.transform.localPosition = Vector3.zero;
            element.transform.SetAsLastSibling();

            // Cancel only stops this row listening. The closure captures the row itself.
            element.onCancel = delegate ()
            {
                element.StopListeningForBinding();
            };

            RectTransform rect = element.GetComponent<RectTransform>();
            // Both anchors sit at the parent's bottom-left corner, so the row keeps its own size
            // and its position is not stretched.
            rect.anchorMin = Vector2.zero;
            rect.anchorMax = Vector2.zero;


            return element;
        }
        #endregion

        private void PopulateKeybindElements()
        {
            //Create the list of the ones to display. Exclude escape and return.
            playerActionElements.Clear();


            // Each action from the list gets a new pooled row, unless it is the escape or return
            // action.
            for (int ii = 0; ii < BTInput.Instance.DynamicActions.Actions.Count; ii++)
            {
                InControl.PlayerAction action = BTInput.Instance.DynamicActions.Actions[ii];
                
                if (action == BTInput.Instance.Key_Escape() || action == BTInput.Instance.Key_Return())
                {
                    continue;
                }

                KeyBindElement element = CreateKeybindElement(action);
                playerActionElements.Add(element);

            }
        }

        private void RefreshKeyBindElements()
        {
            int elementIndex = 0;
            // The actions are walked with the same skip rule as PopulateKeybindElements, so rows
            // and actions pair up in order. For example, actions [A, Escape, B] give rows [A, B],
            // and A goes to row 0 and B to row 1. The loop stops when the rows run out.
            for (int ii = 0; ii < BTInput.Instance.DynamicActions.Actions.Count && elementIndex < playerActionElements.Count; ii++)
            {
                InControl.PlayerAction action = BTInput.Instance.DynamicActions.Actions[ii];
                if (action == BTInput.Instance.Key_Escape() || action == BTInput.Instance.Key_Return())
                {
                    continue;
                }
                playerActionElements[elementIndex].Init(action);
                elementIndex++;
            }
        }

        private void ClearElements()
        {
            base.OnPooled();
            Visible = false;
            playerActionElements.Clear();
            // Every active row goes back to the pool, and the pool reference is dropped, so the
            // next InitData fetches it again.
            keybindElementPool.PoolAllActive();
            keybindElementPool = null;
        }

        public void UpdateKeybindElements(KeyBindElement element)
        {
            for (int ii = 0; ii < playerActionElements.Count; ii++)
            {
                if (playerActionElements[ii] != element)
                {
                }
            }

        }

        public override string GetName()
        {
            return "Keyboard Bindings";
        }

        public override void InitSettings()
        {
            base.InitSettings();
            InitData();
        }

        public override bool HasUnsavedChanges()
        {
            // Whether changes are unsaved is decided entirely by BTInput's bindings, not by the
            // state of the rows.
            return BTInput.Instance.HasUnsavedBindings();
        }
    }
}
