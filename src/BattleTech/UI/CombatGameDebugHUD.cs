/*
 * Hosts one visible debug module at a time inside DebugContent. Buttons switch to the audio or
 * combat module, while the "Logging" and "Toggles" buttons do nothing. ShowModule hides the
 * current module and gets or creates the requested one through UIManager. It parents that module
 * under DebugContent and calls InitSettings only the first time a module name is seen. OnPooled
 * forgets all modules, so the next use starts fresh.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Linq;

namespace BattleTech.UI
{
    [UIModule.PrefabNameAttr("CombatGame_DebugHUD")]
    public class CombatGameDebugHUD : UIModule
    {
        [SerializeField]
        public Transform DebugContent;

        private IDebugModule _activeModule;
        private readonly List<IDebugModule> _modules = new List<IDebugModule>();

        public override void OnAddedToHierarchy()
        {
            base.OnAddedToHierarchy();
            // The audio module is shown by default each time the HUD joins the hierarchy.
            ShowModule<AudioDebugModule>();
        }
        
        public override void ReceiveButtonPress(string button)
        {
            base.ReceiveButtonPress(button);

            switch (button)
            {
                case "Audio":
                    ShowModule<AudioDebugModule>();
                    break;
                case "Combat":
                    ShowModule<CombatDebugModule>();
                    break;
                case "Logging":
                    break;
                case "Toggles":
                    break;
            }
        }

        public void ShowModule<TModule>() where TModule : UIModule, IDebugModule
        {
            if (_activeModule != null)
            {
                _activeModule.Visible = false;
                _activeModule = null;
            }

            var module = ZENVORIA.LazySingletonBehavior<UIManager>.Instance.GetOrCreateDebugModule<TModule>(string.Empty, true);
            module.CachedTransform.SetParent(DebugContent);

            // Modules are told apart by Name, so InitSettings runs once per name until OnPooled
            // clears the list.
            if (_modules.All(m => m.Name != module.Name))
            {
                module.InitSettings();
                _modules.Add(module);
            }

            module.Visible = true;

            _activeModule = module;
        }

        public override void OnPooled()
        {
            base.OnPooled();
            _modules.Clear();
            _activeModule = null;
        }

        /// <summary>
        /// Needs an active module; after OnPooled this field stays null until ShowModule runs
        /// again.
        /// </summary>
        public void InitSettings()
        {
            _activeModule.InitSettings();
        }
    }
}
