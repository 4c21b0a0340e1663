/*
 * The root properties, FaderController and the canvas-group methods all call EnsureSetup, which
 * builds the hierarchy the first time it finds uiRoot unset, so the order in which callers first
 * touch the manager does not matter. Modules move between two collections: activeModules, in
 * creation order, and pooledModules, lists keyed by GameObject name. CreateModule takes a module
 * from a pool or builds a new object and appends it to the active list, while PoolModule and
 * RemoveModule take it back out. GetFirstModule searches the active list oldest first, the Enter
 * and Escape handlers newest first.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using DG.Tweening;
using UnityEngine;
using ZENVORIA;

namespace BattleTech.UI
{
    /// <summary>
    /// Owns the UI roots (UIRoot, PopupRoot, DebugRoot, InWorldRoot), the colour palette and the
    /// faders, and creates, finds and pools UIModules by type. Prefabs are not written: a module is
    /// a new GameObject named after its prefab with the module's own component on it.
    /// </summary>
    public class UIManager : LazySingletonBehavior<UIManager>
    {
        public UILookAndColorConstants UILookAndColorConstants;
        /// <summary>
        /// Filled in EnsureSetup with a component loaded from a new UIColorRefsData when nothing
        /// assigned it; UIColorRef.color reads its palette from here.
        /// </summary>
        public UIColorRefs UIColorRefs;
        public Camera MainUICamera;

        private Transform uiRoot;
        private Transform popupRoot;
        private Transform debugRoot;
        private Transform inWorldRoot;
        /// <summary>
        /// Kept inactive, so modules parked under it stay hidden while they wait for reuse.
        /// </summary>
        private Transform poolRoot;
        private CanvasGroup uiRootCanvasGroup;
        private bool toggleUINode = true;
        private bool toggleInWorldNode = true;

        /// <summary>
        /// Ordered oldest to newest: CreateModule appends, and the lookups and key handlers depend
        /// on that order.
        /// </summary>
        private readonly List<UIModule> activeModules = new List<UIModule>();
        /// <summary>
        /// Keyed by the module's GameObject name, which CreateModule sets to the prefab name;
        /// renaming the object changes which pool PoolModule files it under.
        /// </summary>
        private readonly Dictionary<string, List<UIModule>> pooledModules = new Dictionary<string, List<UIModule>>();
        private UIManagerFader_Controller faderController;

        public Transform UIRoot { get { this.EnsureSetup(); return this.uiRoot; } }
        public Transform PopupRoot { get { this.EnsureSetup(); return this.popupRoot; } }
        public Transform DebugRoot { get { this.EnsureSetup(); return this.debugRoot; } }
        public Transform InWorldRoot { get { this.EnsureSetup(); return this.inWorldRoot; } }

        /// <summary>
        /// Made on first use, with one fader per root.
        /// </summary>
        public UIManagerFader_Controller FaderController
        {
            get
            {
                this.EnsureSetup();
                // EnsureSetup has run just above, so the roots already exist when the controller's
                // Init runs.
                if (this.faderController == null)
                {
                    this.faderController = this.gameObject.AddComponent<UIManagerFader_Controller>();
                    this.faderController.Init();
                }
                return this.faderController;
            }
        }

        public bool ToggleUINode
        {
            get { return this.toggleUINode; }
            set
            {
                this.toggleUINode = value;
                this.UIRoot.gameObject.SetActive(value);
            }
        }

        public bool ToggleInWorldNode
        {
            get { return this.toggleInWorldNode; }
            set
            {
                this.toggleInWorldNode = value;
                this.InWorldRoot.gameObject.SetActive(value);
            }
        }

        protected override void Awake()
        {
            base.Awake();
            // Any earlier property access will already have built the roots, and the uiRoot check
            // then makes this call a no-op.
            this.EnsureSetup();
        }

        private void EnsureSetup()
        {
            // uiRoot doubles as the done marker and is the first root set below; once it is
            // non-null the rest of setup is skipped.
            if (this.uiRoot != null)
            {
                return;
            }
            this.uiRoot = this.MakeRoot("UIRoot");
            this.popupRoot = this.MakeRoot("PopupRoot");
            this.debugRoot = this.MakeRoot("DebugRoot");
            this.inWorldRoot = this.MakeRoot("InWorldRoot");
            this.poolRoot = this.MakeRoot("ModulePool");
            this.poolRoot.gameObject.SetActive(false);
            // The CanvasGroup added here is what SetUIRootInteractable and FadeUICanvasGroup
            // change.
            this.uiRootCanvasGroup = this.uiRoot.gameObject.AddComponent<CanvasGroup>();
            if (this.UILookAndColorConstants == null)
            {
                this.UILookAndColorConstants = new UILookAndColorConstants();
            }
            // Load runs only on a component made here; an assigned UIColorRefs is used as it is.
            if (this.UIColorRefs == null)
            {
                this.UIColorRefs = this.gameObject.AddComponent<UIColorRefs>();
                this.UIColorRefs.Load(new UIColorRefsData());
            }
            if (this.MainUICamera == null)
            {
                GameObject cameraObject = new GameObject("UICamera");
                cameraObject.transform.SetParent(this.transform, false);
                this.MainUICamera = cameraObject.AddComponent<Camera>();
                this.MainUICamera.orthographic = true;
                this.MainUICamera.orthographicSize = 5.4f;
            }
        }

        private Transform MakeRoot(string rootName)
        {
            GameObject root = new GameObject(rootName);
            root.transform.SetParent(this.transform, false);
            return root.transform;
        }

        /// <summary>
        /// Makes a module of type T under UIRoot, reusing a pooled one of the same prefab name.
        /// The caller runs Init.
        /// </summary>
        public T CreateUIModule<T>(string prefabOverride = "", bool resort = true) where T : UIModule
        {
            return this.CreateModule<T>(prefabOverride, this.UIRoot, resort);
        }

        public T CreatePopupModule<T>(string prefabOverride = "", bool resort = true) where T : UIModule
        {
            return this.CreateModule<T>(prefabOverride, this.PopupRoot, resort);
        }

        /// <summary>
        /// Returns the first shown module of type T, or else creates one and runs its Init.
        /// </summary>
        public T GetOrCreateUIModule<T>(string prefabOverride = "", bool resort = true) where T : UIModule
        {
            return this.GetOrCreate<T>(prefabOverride, this.UIRoot, resort);
        }

        public T GetOrCreatePopupModule<T>(string prefabOverride = "", bool resort = true) where T : UIModule
        {
            return this.GetOrCreate<T>(prefabOverride, this.PopupRoot, resort);
        }

        public T GetOrCreateDebugModule<T>(string prefabOverride = "", bool resort = true) where T : UIModule
        {
            return this.GetOrCreate<T>(prefabOverride, this.DebugRoot, resort);
        }

        private T GetOrCreate<T>(string prefabOverride, Transform root, bool resort) where T : UIModule
        {
            T existing = this.GetFirstModule<T>();
            if (existing != null)
            {
                existing.Visible = true;
                // An existing module is shown and optionally brought to the front, but Init is not
                // run again and it is not moved to root, so GetOrCreatePopupModule can return a
                // module that lives under UIRoot.
                if (resort)
                {
                    existing.transform.SetAsLastSibling();
                }
                return existing;
            }
            T module = this.CreateModule<T>(prefabOverride, root, resort);
            module.Init();
            return module;
        }

        private T CreateModule<T>(string prefabOverride, Transform root, bool resort) where T : UIModule
        {
            // An empty or null override falls back to the type's own prefab name, which is also
            // the pool key searched next.
            string prefabName = string.IsNullOrEmpty(prefabOverride) ? UIModule.GetPrefabName(typeof(T)) : prefabOverride;
            T module = null;
            List<UIModule> pool;
            if (this.pooledModules.TryGetValue(prefabName, out pool))
            {
                for (int i = 0; i < pool.Count; i++)
                {
                    // A pool can hold modules of several types under one name, so each entry is
                    // cast and the first of type T is taken out; the rest stay pooled.
                    T candidate = pool[i] as T;
                    if (candidate != null)
                    {
                        module = candidate;
                        pool.RemoveAt(i);
                        break;
                    }
                }
            }
            if (module == null)
            {
                // A new module is a bare UI object: RectTransform and CanvasGroup come first, and
                // it is parented before AddComponent<T>, so T's Awake already sees the root as its
                // parent.
                GameObject go = new GameObject(prefabName);
                go.AddComponent<RectTransform>();
                go.AddComponent<CanvasGroup>();
                go.transform.SetParent(root, false);
                module = go.AddComponent<T>();
                // Depth 2 wires the module's empty serialized parts and, one level down, the parts
                // of any MonoBehaviour among them.
                UIManager.WirePrefabParts(module, 2);
            }
            // Pooled modules arrive from the inactive pool node, so they need both the reparenting
            // and SetActive(true); for new ones these repeat what was already done.
            module.transform.SetParent(root, false);
            if (resort)
            {
                module.transform.SetAsLastSibling();
            }
            module.gameObject.SetActive(true);
            module.SetUIManager(this);
            this.activeModules.Add(module);
            // Runs on every creation, reused or new, after the module is active, parented and
            // listed.
            module.OnAddedToHierarchy();
            return module;
        }

        /// <summary>
        /// The oldest active module of type T, or null.
        /// </summary>
        public T GetFirstModule<T>() where T : UIModule
        {
            // Scanning from index 0 returns the oldest match; pooled modules are not in this list,
            // so they are never returned.
            for (int i = 0; i < this.activeModules.Count; i++)
            {
                T module = this.activeModules[i] as T;
                if (module != null)
                {
                    return module;
                }
            }
            return null;
        }

        public bool IsModuleActive(UIModule module)
        {
            return this.activeModules.Contains(module);
        }

        /// <summary>
        /// Hides the module, parks it under the pool node for reuse and calls its OnPooled.
        /// </summary>
        public void PoolModule(UIModule module, bool resort = true)
        {
            // Only a module found in the active list is pooled, so pooling it twice or pooling an
            // unknown module does nothing.
            if (module == null || !this.activeModules.Remove(module))
            {
                return;
            }
            string prefabName = module.gameObject.name;
            List<UIModule> pool;
            if (!this.pooledModules.TryGetValue(prefabName, out pool))
            {
                pool = new List<UIModule>();
                this.pooledModules[prefabName] = pool;
            }
            pool.Add(module);
            // Deactivated, then moved under the inactive pool node, where CreateModule will look
            // for it by name.
            module.gameObject.SetActive(false);
            module.transform.SetParent(this.poolRoot, false);
            module.MarkPooled();
        }

        /// <summary>
        /// Takes the module out for good: pooled (when pool is true) or destroyed.
        /// </summary>
        public void RemoveModule(UIModule module, bool pool = true)
        {
            if (pool)
            {
                this.PoolModule(module, true);
                return;
            }
            // The destroy path also acts only on active modules, calling OnPooled before Destroy.
            if (this.activeModules.Remove(module))
            {
                module.OnPooled();
                UnityEngine.Object.Destroy(module.gameObject);
            }
        }

        /// <summary>
        /// Counts across every pool regardless of name; the is-check also counts subclasses of T.
        /// </summary>
        public int PooledCount<T>() where T : UIModule
        {
            int count = 0;
            foreach (List<UIModule> pool in this.pooledModules.Values)
            {
                foreach (UIModule module in pool)
                {
                    if (module is T)
                    {
                        count++;
                    }
                }
            }
            return count;
        }

        /// <summary>
        /// Offers Escape to the visible modules, newest first; returns whether one used it.
        /// </summary>
        public bool HandleEscapeKeypress()
        {
            // Walks newest to oldest, skips hidden modules and stops at the first module that
            // reports it handled the key, so no older module sees the key once a newer one handles
            // it.
            for (int i = this.activeModules.Count - 1; i >= 0; i--)
            {
                UIModule module = this.activeModules[i];
                if (module.Visible && module.HandleEscapeKeypress())
                {
                    return true;
                }
            }
            return false;
        }

        public bool HandleEnterKeypress()
        {
            for (int i = this.activeModules.Count - 1; i >= 0; i--)
            {
                UIModule module = this.activeModules[i];
                if (module.Visible && module.HandleEnterKeypress())
                {
                    return true;
                }
            }
            return false;
        }

        public void SetUIRootInteractable(bool interactable)
        {
            this.EnsureSetup();
            // Both flags change together, so a non-interactable root also stops catching raycasts
            // and input falls through to what lies behind it.
            this.uiRootCanvasGroup.interactable = interactable;
            this.uiRootCanvasGroup.blocksRaycasts = interactable;
        }

        /// <summary>
        /// Fades the whole UIRoot to alpha over time seconds (at once when time is 0 or less).
        /// </summary>
        public void FadeUICanvasGroup(float alpha, float time)
        {
            this.EnsureSetup();
            // Example: FadeUICanvasGroup(0, 0) hides the root at once; FadeUICanvasGroup(1, 0.5f)
            // tweens alpha up over half a second with DOTween.
            if (time <= 0f)
            {
                this.uiRootCanvasGroup.alpha = alpha;
                return;
            }
            this.uiRootCanvasGroup.DOFade(alpha, time);
        }

        public void ScreenFade(UIColorRef targetColor, float time, UIManagerFader.FadePosition fadePosition, UIManagerFader_Controller.FadeUIContainer uiContainer, bool blockInput = true)
        {
            // Reading FaderController makes the controller on first use, so these wrappers can be
            // called before any fader exists.
            this.FaderController.ScreenFade(targetColor, time, fadePosition, uiContainer, blockInput);
        }

        public void SetFaderColor(UIColorRef targetColor, UIManagerFader.FadePosition fadePosition, UIManagerFader_Controller.FadeUIContainer uiContainer, bool blockInput = true)
        {
            this.FaderController.SetFaderColor(targetColor, fadePosition, uiContainer, blockInput);
        }

        public void ResetFader(UIManagerFader_Controller.FadeUIContainer uiContainer)
        {
            this.FaderController.ResetFader(uiContainer);
        }

        /// <summary>
        /// Prefabs are not written: a module or part made without one gets what its prefab would
        /// wire, one UI child object (RectTransform) per empty serialized GameObject, Transform or
        /// component field (four for an array), wired in turn down to the given depth.
        /// </summary>
        internal static void WirePrefabParts(Component owner, int depth)
        {
            // Fields are read from the runtime type; private fields declared only on a base class
            // are not returned by this call.
            FieldInfo[] fields = owner.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            foreach (FieldInfo field in fields)
            {
                // Only [SerializeField] fields that are still null are filled: public fields
                // without the attribute, and anything already wired, are left alone.
                if (!field.IsDefined(typeof(SerializeField), false) || field.GetValue(owner) != null)
                {
                    continue;
                }
                // An array field is judged by its element type.
                Type type = field.FieldType.IsArray ? field.FieldType.GetElementType() : field.FieldType;
                if (type != typeof(GameObject) && !typeof(Component).IsAssignableFrom(type))
                {
                    continue;
                }
                // Arrays get four parts, single fields one; both go through the same loop.
                Array parts = Array.CreateInstance(type, field.FieldType.IsArray ? 4 : 1);
                for (int i = 0; i < parts.Length; i++)
                {
                    // Each part is its own child object named after the field; every array element
                    // gets the same name.
                    GameObject go = new GameObject(field.Name);
                    go.AddComponent<RectTransform>();
                    go.transform.SetParent(owner.transform, false);
                    go.AddComponent<CanvasGroup>();
                    // A GameObject field gets the object itself, a Transform field its
                    // RectTransform, and any other component type the matching component already
                    // on it or a newly added one, so a CanvasGroup field receives the CanvasGroup
                    // added just above.
                    object part = type == typeof(GameObject) ? (object)go : (type == typeof(Transform) ? go.transform : go.GetComponent(type) ?? go.AddComponent(type));
                    // Trace from CreateModule with depth 2: the module's parts that are
                    // MonoBehaviours are wired with depth 1, and at depth 1 no further recursion
                    // happens.
                    if (depth > 1 && part is MonoBehaviour)
                    {
                        UIManager.WirePrefabParts((Component)part, depth - 1);
                    }
                    parts.SetValue(part, i);
                }
                // Written back as the whole array, or as its single element for a plain field.
                field.SetValue(owner, field.FieldType.IsArray ? parts : parts.GetValue(0));
            }
        }
    }
}
