// Stand-in for the engine's GameObject (UnityEngine): holds components, a Transform, active state, tag and layer.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.SceneManagement;
using UnityEngine.StandIn;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> m_Components = new List<Component>();
        internal Transform m_Transform;
        internal bool m_ActiveSelf = true;
        internal bool m_IsAsset;
        internal int m_SceneHandle;
        private string m_Tag = "Untagged";
        private int m_Layer;

        public GameObject()
            : this("New Game Object", (Type[])null)
        {
        }

        public GameObject(string name)
            : this(name, (Type[])null)
        {
        }

        public GameObject(string name, params Type[] components)
            : this(name, components != null && Array.IndexOf(components, typeof(RectTransform)) >= 0 ? new RectTransform() : new Transform())
        {
            if (components != null)
            {
                foreach (Type t in components)
                {
                    if (t != typeof(Transform) && t != typeof(RectTransform))
                    {
                        this.AddComponent(t);
                    }
                }
            }
        }

        /// Used by the constructor above and by Instantiate: a GameObject with the given transform and no lifecycle yet.
        internal GameObject(string name, Transform transform)
        {
            this.name = name;
            this.m_Transform = transform;
            this.m_Transform.m_GameObject = this;
            this.m_Components.Add(this.m_Transform);
            this.m_SceneHandle = SceneManager.ActiveSceneHandle;
            Engine.RegisterGameObject(this);
        }

        /// A prefab-like asset GameObject (Resources placeholder): in no scene, never awake, found by no Find.
        internal static GameObject CreateAsset(string name)
        {
            GameObject go = new GameObject(name, true);
            return go;
        }

        private GameObject(string name, bool asset)
        {
            this.name = name;
            this.m_IsAsset = asset;
            this.m_Transform = new Transform();
            this.m_Transform.m_GameObject = this;
            this.m_Components.Add(this.m_Transform);
            this.m_SceneHandle = 0;
        }

        public Transform transform
        {
            get { return this.m_Transform; }
        }

        public GameObject gameObject
        {
            get { return this; }
        }

        public bool activeSelf
        {
            get { return this.m_ActiveSelf; }
        }

        [Obsolete("use activeSelf or activeInHierarchy")]
        public bool active
        {
            get { return this.activeInHierarchy; }
            set { this.SetActive(value); }
        }

        public bool activeInHierarchy
        {
            get
            {
                if (this.m_Destroyed)
                {
                    return false;
                }
                Transform t = this.m_Transform;
                while ((object)t != null)
                {
                    GameObject go = t.m_GameObject;
                    if (!go.m_ActiveSelf || go.m_IsAsset)
                    {
                        return false;
                    }
                    t = t.m_Parent;
                }
                return true;
            }
        }

        public bool isStatic { get; set; }

        /// <summary>
        /// Any non-empty string is stored as a tag, and null or empty becomes "Untagged". Unity
        /// instead throws a UnityException for a tag missing from the project's tag list.
        /// </summary>
        public string tag
        {
            get { return this.m_Tag; }
            set { this.m_Tag = string.IsNullOrEmpty(value) ? "Untagged" : value; }
        }

        /// <summary>
        /// Any int is stored here, including values outside 0 to 31, which Unity rejects with an
        /// error because layers only span that range.
        /// </summary>
        public int layer
        {
            get { return this.m_Layer; }
            set { this.m_Layer = value; }
        }

        public Scene scene
        {
            get
            {
                Transform root = (object)this.m_Transform != null ? this.m_Transform.root : null;
                return new Scene((object)root != null ? root.m_GameObject.m_SceneHandle : this.m_SceneHandle);
            }
        }

        /// <summary>
        /// Only the text is compared, so an undefined tag simply gives false, while Unity also logs
        /// an error for a tag that is not defined.
        /// </summary>
        public bool CompareTag(string tag)
        {
            return this.m_Tag == tag;
        }

        public void SetActive(bool value)
        {
            // A destroyed GameObject is ignored here without any error, whereas Unity throws
            // MissingReferenceException when a destroyed object is used.
            if (this.m_ActiveSelf == value || this.m_Destroyed)
            {
                return;
            }
            this.m_ActiveSelf = value;
            this.UpdateActiveState();
        }

        /// Brings every MonoBehaviour of this hierarchy in line with its activeInHierarchy (Awake, OnEnable, OnDisable).
        internal void UpdateActiveState()
        {
            if (Engine.ActivationSuspended || this.m_Destroyed)
            {
                return;
            }
            bool active = this.activeInHierarchy;
            Component[] components = this.m_Components.ToArray();
            for (int i = 0; i < components.Length; i++)
            {
                Component c = components[i];
                if (!c.m_Destroyed && (object)c.m_GameObject == this)
                {
                    c.UpdateLifecycle(active);
                }
            }
            if ((object)this.m_Transform == null)
            {
                return;
            }
            Transform[] children = this.m_Transform.m_Children.ToArray();
            for (int i = 0; i < children.Length; i++)
            {
                if ((object)children[i].m_Parent == this.m_Transform)
                {
                    children[i].m_GameObject.UpdateActiveState();
                }
            }
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)this.AddComponent(typeof(T));
        }

        public Component AddComponent(Type componentType)
        {
            if (componentType == null)
            {
                throw new ArgumentNullException("componentType");
            }
            // This stub throws InvalidOperationException for a destroyed GameObject, where Unity
            // throws MissingReferenceException.
            if (this.m_Destroyed)
            {
                throw new InvalidOperationException("Cannot add a component to a destroyed GameObject.");
            }
            if (componentType.IsAbstract || !typeof(Component).IsAssignableFrom(componentType))
            {
                Debug.LogError("AddComponent asking for invalid type " + componentType.FullName);
                return null;
            }
            if (componentType == typeof(Transform))
            {
                return this.m_Transform;
            }
            if (componentType == typeof(RectTransform))
            {
                return this.EnsureRectTransform();
            }
            if (Attribute.IsDefined(componentType, typeof(DisallowMultipleComponent), true))
            {
                Component existing = this.GetComponent(componentType);
                if ((object)existing != null)
                {
                    Debug.LogWarning("Can't add component '" + componentType.Name + "' to " + this.name + " because such a component is already added to the game object!");
                    return null;
                }
            }
            foreach (RequireComponent req in componentType.GetCustomAttributes(typeof(RequireComponent), true))
            {
                this.AddRequired(req.m_Type0);
                this.AddRequired(req.m_Type1);
                this.AddRequired(req.m_Type2);
            }
            Component component = Engine.CreateComponentInstance(componentType);
            this.AttachComponent(component);
            component.UpdateLifecycle(this.activeInHierarchy);
            return component;
        }

        private void AddRequired(Type t)
        {
            if (t != null && (object)this.GetComponent(t) == null && !t.IsAbstract)
            {
                this.AddComponent(t);
            }
        }

        internal void AttachComponent(Component component)
        {
            component.m_GameObject = this;
            this.m_Components.Add(component);
            component.OnAttached();
        }

        internal RectTransform EnsureRectTransform()
        {
            RectTransform existing = this.m_Transform as RectTransform;
            if ((object)existing != null)
            {
                return existing;
            }
            RectTransform rt = new RectTransform();
            rt.m_GameObject = this;
            this.m_Transform.ReplaceWith(rt);
            int index = this.m_Components.IndexOf(this.m_Transform);
            this.m_Components[index] = rt;
            this.m_Transform.m_Destroyed = true;
            this.m_Transform = rt;
            return rt;
        }

        internal void RemoveComponentInternal(Component component)
        {
            this.m_Components.Remove(component);
        }

        private static bool Matches(Component c, Type type)
        {
            return !c.m_Destroyed && type.IsInstanceOfType(c);
        }

        public T GetComponent<T>()
        {
            for (int i = 0; i < this.m_Components.Count; i++)
            {
                Component c = this.m_Components[i];
                if (!c.m_Destroyed && c is T)
                {
                    return (T)(object)c;
                }
            }
            return default(T);
        }

        public Component GetComponent(Type type)
        {
            for (int i = 0; i < this.m_Components.Count; i++)
            {
                if (Matches(this.m_Components[i], type))
                {
                    return this.m_Components[i];
                }
            }
            return null;
        }

        public Component GetComponent(string type)
        {
            for (int i = 0; i < this.m_Components.Count; i++)
            {
                Component c = this.m_Components[i];
                if (c.m_Destroyed)
                {
                    continue;
                }
                for (Type t = c.GetType(); t != null; t = t.BaseType)
                {
                    if (t.Name == type || t.FullName == type)
                    {
                        return c;
                    }
                }
            }
            return null;
        }

        public bool TryGetComponent<T>(out T component)
        {
            component = this.GetComponent<T>();
            return component != null;
        }

        public T[] GetComponents<T>()
        {
            List<T> results = new List<T>();
            this.GetComponents<T>(results);
            return results.ToArray();
        }

        public void GetComponents<T>(List<T> results)
        {
            results.Clear();
            for (int i = 0; i < this.m_Components.Count; i++)
            {
                Component c = this.m_Components[i];
                if (!c.m_Destroyed && c is T)
                {
                    results.Add((T)(object)c);
                }
            }
        }

        public Component[] GetComponents(Type type)
        {
            List<Component> results = new List<Component>();
            this.GetComponents(type, results);
            return results.ToArray();
        }

        public void GetComponents(Type type, List<Component> results)
        {
            results.Clear();
            for (int i = 0; i < this.m_Components.Count; i++)
            {
                if (Matches(this.m_Components[i], type))
                {
                    results.Add(this.m_Components[i]);
                }
            }
        }

        private void CollectInChildren<T>(bool includeInactive, List<T> results)
        {
            if (!includeInactive && !this.activeInHierarchy)
            {
                return;
            }
            for (int i = 0; i < this.m_Components.Count; i++)
            {
                Component c = this.m_Components[i];
                if (!c.m_Destroyed && c is T)
                {
                    results.Add((T)(object)c);
                }
            }
            List<Transform> children = this.m_Transform.m_Children;
            for (int i = 0; i < children.Count; i++)
            {
                children[i].m_GameObject.CollectInChildren<T>(includeInactive, results);
            }
        }

        public T GetComponentInChildren<T>()
        {
            return this.GetComponentInChildren<T>(false);
        }

        public T GetComponentInChildren<T>(bool includeInactive)
        {
            List<T> results = new List<T>();
            this.CollectInChildren<T>(includeInactive, results);
            return results.Count > 0 ? results[0] : default(T);
        }

        public Component GetComponentInChildren(Type type)
        {
            return this.GetComponentInChildren(type, false);
        }

        public Component GetComponentInChildren(Type type, bool includeInactive)
        {
            Component[] found = this.GetComponentsInChildren(type, includeInactive);
            return found.Length > 0 ? found[0] : null;
        }

        public T[] GetComponentsInChildren<T>()
        {
            return this.GetComponentsInChildren<T>(false);
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            List<T> results = new List<T>();
            this.CollectInChildren<T>(includeInactive, results);
            return results.ToArray();
        }

        public void GetComponentsInChildren<T>(List<T> results)
        {
            this.GetComponentsInChildren<T>(false, results);
        }

        public void GetComponentsInChildren<T>(bool includeInactive, List<T> results)
        {
            results.Clear();
            this.CollectInChildren<T>(includeInactive, results);
        }

        public Component[] GetComponentsInChildren(Type type)
        {
            return this.GetComponentsInChildren(type, false);
        }

        public Component[] GetComponentsInChildren(Type type, bool includeInactive)
        {
            List<Component> results = new List<Component>();
            this.CollectInChildren<Component>(includeInactive, results);
            results.RemoveAll(c => !type.IsInstanceOfType(c));
            return results.ToArray();
        }

        public T GetComponentInParent<T>()
        {
            T[] found = this.GetComponentsInParent<T>(false);
            return found.Length > 0 ? found[0] : default(T);
        }

        public Component GetComponentInParent(Type type)
        {
            Component[] found = this.GetComponentsInParent(type, false);
            return found.Length > 0 ? found[0] : null;
        }

        public T[] GetComponentsInParent<T>()
        {
            return this.GetComponentsInParent<T>(false);
        }

        public T[] GetComponentsInParent<T>(bool includeInactive)
        {
            List<T> results = new List<T>();
            this.GetComponentsInParent<T>(includeInactive, results);
            return results.ToArray();
        }

        public void GetComponentsInParent<T>(bool includeInactive, List<T> results)
        {
            results.Clear();
            for (Transform t = this.m_Transform; (object)t != null; t = t.m_Parent)
            {
                GameObject go = t.m_GameObject;
                if (!includeInactive && !go.activeInHierarchy)
                {
                    continue;
                }
                for (int i = 0; i < go.m_Components.Count; i++)
                {
                    Component c = go.m_Components[i];
                    if (!c.m_Destroyed && c is T)
                    {
                        results.Add((T)(object)c);
                    }
                }
            }
        }

        public Component[] GetComponentsInParent(Type type, bool includeInactive)
        {
            List<Component> results = new List<Component>();
            this.GetComponentsInParent<Component>(includeInactive, results);
            results.RemoveAll(c => !type.IsInstanceOfType(c));
            return results.ToArray();
        }

        internal bool InvokeMessage(string methodName, object value)
        {
            bool received = false;
            Component[] components = this.m_Components.ToArray();
            foreach (Component c in components)
            {
                MonoBehaviour mb = c as MonoBehaviour;
                if ((object)mb == null || mb.m_Destroyed)
                {
                    continue;
                }
                MethodInfo method = Engine.FindMethod(mb.GetType(), methodName, value == null ? -1 : 1);
                if (method == null)
                {
                    continue;
                }
                received = true;
                object[] args = method.GetParameters().Length == 0 ? null : new object[] { value };
                Engine.CallMethod(mb, method, args);
            }
            return received;
        }

        public void SendMessage(string methodName)
        {
            this.SendMessage(methodName, null, SendMessageOptions.RequireReceiver);
        }

        public void SendMessage(string methodName, object value)
        {
            this.SendMessage(methodName, value, SendMessageOptions.RequireReceiver);
        }

        public void SendMessage(string methodName, SendMessageOptions options)
        {
            this.SendMessage(methodName, null, options);
        }

        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            bool received = this.InvokeMessage(methodName, value);
            if (!received && options == SendMessageOptions.RequireReceiver)
            {
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
            }
        }

        public void SendMessageUpwards(string methodName, object value, SendMessageOptions options)
        {
            bool received = false;
            for (Transform t = this.m_Transform; (object)t != null; t = t.m_Parent)
            {
                received |= t.m_GameObject.InvokeMessage(methodName, value);
            }
            if (!received && options == SendMessageOptions.RequireReceiver)
            {
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
            }
        }

        public void SendMessageUpwards(string methodName, SendMessageOptions options)
        {
            this.SendMessageUpwards(methodName, null, options);
        }

        public void BroadcastMessage(string methodName)
        {
            this.BroadcastMessage(methodName, null, SendMessageOptions.RequireReceiver);
        }

        public void BroadcastMessage(string methodName, object parameter)
        {
            this.BroadcastMessage(methodName, parameter, SendMessageOptions.RequireReceiver);
        }

        public void BroadcastMessage(string methodName, SendMessageOptions options)
        {
            this.BroadcastMessage(methodName, null, options);
        }

        public void BroadcastMessage(string methodName, object parameter, SendMessageOptions options)
        {
            bool received = this.Broadcast(methodName, parameter);
            if (!received && options == SendMessageOptions.RequireReceiver)
            {
                Debug.LogError("BroadcastMessage " + methodName + " has no receiver!");
            }
        }

        private bool Broadcast(string methodName, object parameter)
        {
            if (!this.activeInHierarchy)
            {
                return false;
            }
            bool received = this.InvokeMessage(methodName, parameter);
            Transform[] children = this.m_Transform.m_Children.ToArray();
            foreach (Transform child in children)
            {
                received |= child.m_GameObject.Broadcast(methodName, parameter);
            }
            return received;
        }

        internal override void DestroyNow()
        {
            if (this.m_Destroyed)
            {
                return;
            }
            this.RunDestroyCallbacks();
            if ((object)this.m_Transform != null && (object)this.m_Transform.m_Parent != null)
            {
                this.m_Transform.m_Parent.m_Children.Remove(this.m_Transform);
                this.m_Transform.m_Parent = null;
            }
            this.MarkDestroyed();
        }

        private void RunDestroyCallbacks()
        {
            Component[] components = this.m_Components.ToArray();
            foreach (Component c in components)
            {
                if (!c.m_Destroyed)
                {
                    c.BeforeDestroy();
                }
            }
            Transform[] children = this.m_Transform.m_Children.ToArray();
            foreach (Transform child in children)
            {
                if (!child.m_GameObject.m_Destroyed)
                {
                    child.m_GameObject.RunDestroyCallbacks();
                }
            }
        }

        private void MarkDestroyed()
        {
            this.m_Destroyed = true;
            foreach (Component c in this.m_Components)
            {
                c.m_Destroyed = true;
            }
            foreach (Transform child in this.m_Transform.m_Children)
            {
                child.m_GameObject.MarkDestroyed();
            }
            Engine.UnregisterGameObject(this);
        }

        public static GameObject Find(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }
            bool rooted = name[0] == '/';
            string path = rooted ? name.Substring(1) : name;
            int slash = path.IndexOf('/');
            string first = slash < 0 ? path : path.Substring(0, slash);
            string rest = slash < 0 ? null : path.Substring(slash + 1);
            foreach (GameObject go in Engine.AllGameObjects())
            {
                if (!go.activeInHierarchy || go.name != first)
                {
                    continue;
                }
                if (rooted && (object)go.m_Transform.m_Parent != null)
                {
                    continue;
                }
                if (rest == null)
                {
                    return go;
                }
                Transform found = go.m_Transform.Find(rest);
                if ((object)found != null && found.m_GameObject.activeInHierarchy)
                {
                    return found.m_GameObject;
                }
            }
            return null;
        }

        public static GameObject FindWithTag(string tag)
        {
            return FindGameObjectWithTag(tag);
        }

        /// <summary>
        /// An unknown tag gives null here, while Unity throws a UnityException when the tag is not
        /// defined.
        /// </summary>
        public static GameObject FindGameObjectWithTag(string tag)
        {
            foreach (GameObject go in Engine.AllGameObjects())
            {
                if (go.activeInHierarchy && go.m_Tag == tag)
                {
                    return go;
                }
            }
            return null;
        }

        /// <summary>
        /// An unknown tag gives an empty array here, while Unity throws a UnityException when the
        /// tag is not defined.
        /// </summary>
        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            List<GameObject> results = new List<GameObject>();
            foreach (GameObject go in Engine.AllGameObjects())
            {
                if (go.activeInHierarchy && go.m_Tag == tag)
                {
                    results.Add(go);
                }
            }
            return results.ToArray();
        }

        /// A GameObject with a MeshFilter, a MeshRenderer and a collider where those engine components exist.
        public static GameObject CreatePrimitive(PrimitiveType type)
        {
            GameObject go = new GameObject(type.ToString());
            string collider;
            switch (type)
            {
                case PrimitiveType.Sphere: collider = "SphereCollider"; break;
                case PrimitiveType.Capsule: collider = "CapsuleCollider"; break;
                case PrimitiveType.Cube: collider = "BoxCollider"; break;
                // Cylinder also falls into this branch and gets a MeshCollider, while Unity's
                // cylinder primitive carries a CapsuleCollider. Plane and Quad get a MeshCollider
                // as in Unity.
                default: collider = "MeshCollider"; break;
            }
            // This method assigns no mesh or material to the added components, unlike Unity, which
            // fills in the built-in primitive mesh and the default material.
            foreach (string typeName in new string[] { "MeshFilter", "MeshRenderer", collider })
            {
                Type t = typeof(GameObject).Assembly.GetType("UnityEngine." + typeName);
                if (t != null && typeof(Component).IsAssignableFrom(t) && !t.IsAbstract)
                {
                    go.AddComponent(t);
                }
            }
            return go;
        }
    }
}
