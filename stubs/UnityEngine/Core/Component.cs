// Stand-in for the engine's Component (UnityEngine): a part attached to a GameObject.
using System;
using System.Collections.Generic;
using UnityEngine.StandIn;

namespace UnityEngine
{
    public class Component : Object
    {
        internal GameObject m_GameObject;

        public GameObject gameObject
        {
            get { return this.m_GameObject; }
        }

        public Transform transform
        {
            get { return (object)this.m_GameObject != null ? this.m_GameObject.transform : null; }
        }

        /// <summary>
        /// Without a GameObject, this stub keeps a name of its own. In Unity every component
        /// belongs to a GameObject, so its name is always the GameObject's.
        /// </summary>
        public override string name
        {
            get { return (object)this.m_GameObject != null ? this.m_GameObject.name : base.name; }
            set
            {
                if ((object)this.m_GameObject != null)
                {
                    this.m_GameObject.name = value;
                }
                else
                {
                    base.name = value;
                }
            }
        }

        public string tag
        {
            get { return this.m_GameObject.tag; }
            set { this.m_GameObject.tag = value; }
        }

        public bool CompareTag(string tag)
        {
            return this.m_GameObject.CompareTag(tag);
        }

        public T GetComponent<T>()
        {
            return this.m_GameObject.GetComponent<T>();
        }

        public Component GetComponent(Type type)
        {
            return this.m_GameObject.GetComponent(type);
        }

        public Component GetComponent(string type)
        {
            return this.m_GameObject.GetComponent(type);
        }

        public bool TryGetComponent<T>(out T component)
        {
            return this.m_GameObject.TryGetComponent<T>(out component);
        }

        public T GetComponentInChildren<T>()
        {
            return this.m_GameObject.GetComponentInChildren<T>(false);
        }

        public T GetComponentInChildren<T>(bool includeInactive)
        {
            return this.m_GameObject.GetComponentInChildren<T>(includeInactive);
        }

        public Component GetComponentInChildren(Type t)
        {
            return this.m_GameObject.GetComponentInChildren(t, false);
        }

        public Component GetComponentInChildren(Type t, bool includeInactive)
        {
            return this.m_GameObject.GetComponentInChildren(t, includeInactive);
        }

        public T GetComponentInParent<T>()
        {
            return this.m_GameObject.GetComponentInParent<T>();
        }

        public Component GetComponentInParent(Type t)
        {
            return this.m_GameObject.GetComponentInParent(t);
        }

        public T[] GetComponents<T>()
        {
            return this.m_GameObject.GetComponents<T>();
        }

        public void GetComponents<T>(List<T> results)
        {
            this.m_GameObject.GetComponents<T>(results);
        }

        public Component[] GetComponents(Type type)
        {
            return this.m_GameObject.GetComponents(type);
        }

        public void GetComponents(Type type, List<Component> results)
        {
            this.m_GameObject.GetComponents(type, results);
        }

        public T[] GetComponentsInChildren<T>()
        {
            return this.m_GameObject.GetComponentsInChildren<T>(false);
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            return this.m_GameObject.GetComponentsInChildren<T>(includeInactive);
        }

        public void GetComponentsInChildren<T>(List<T> results)
        {
            this.m_GameObject.GetComponentsInChildren<T>(false, results);
        }

        public void GetComponentsInChildren<T>(bool includeInactive, List<T> result)
        {
            this.m_GameObject.GetComponentsInChildren<T>(includeInactive, result);
        }

        public Component[] GetComponentsInChildren(Type t)
        {
            return this.m_GameObject.GetComponentsInChildren(t, false);
        }

        public Component[] GetComponentsInChildren(Type t, bool includeInactive)
        {
            return this.m_GameObject.GetComponentsInChildren(t, includeInactive);
        }

        public T[] GetComponentsInParent<T>()
        {
            return this.m_GameObject.GetComponentsInParent<T>(false);
        }

        public T[] GetComponentsInParent<T>(bool includeInactive)
        {
            return this.m_GameObject.GetComponentsInParent<T>(includeInactive);
        }

        public void GetComponentsInParent<T>(bool includeInactive, List<T> results)
        {
            this.m_GameObject.GetComponentsInParent<T>(includeInactive, results);
        }

        public Component[] GetComponentsInParent(Type t)
        {
            return this.m_GameObject.GetComponentsInParent(t, false);
        }

        public Component[] GetComponentsInParent(Type t, bool includeInactive)
        {
            return this.m_GameObject.GetComponentsInParent(t, includeInactive);
        }

        public void SendMessage(string methodName)
        {
            this.m_GameObject.SendMessage(methodName, null, SendMessageOptions.RequireReceiver);
        }

        public void SendMessage(string methodName, object value)
        {
            this.m_GameObject.SendMessage(methodName, value, SendMessageOptions.RequireReceiver);
        }

        public void SendMessage(string methodName, SendMessageOptions options)
        {
            this.m_GameObject.SendMessage(methodName, null, options);
        }

        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            this.m_GameObject.SendMessage(methodName, value, options);
        }

        public void SendMessageUpwards(string methodName, object value, SendMessageOptions options)
        {
            this.m_GameObject.SendMessageUpwards(methodName, value, options);
        }

        public void SendMessageUpwards(string methodName, SendMessageOptions options)
        {
            this.m_GameObject.SendMessageUpwards(methodName, null, options);
        }

        public void SendMessageUpwards(string methodName)
        {
            this.m_GameObject.SendMessageUpwards(methodName, null, SendMessageOptions.RequireReceiver);
        }

        public void BroadcastMessage(string methodName)
        {
            this.m_GameObject.BroadcastMessage(methodName, null, SendMessageOptions.RequireReceiver);
        }

        public void BroadcastMessage(string methodName, object parameter)
        {
            this.m_GameObject.BroadcastMessage(methodName, parameter, SendMessageOptions.RequireReceiver);
        }

        public void BroadcastMessage(string methodName, SendMessageOptions options)
        {
            this.m_GameObject.BroadcastMessage(methodName, null, options);
        }

        public void BroadcastMessage(string methodName, object parameter, SendMessageOptions options)
        {
            this.m_GameObject.BroadcastMessage(methodName, parameter, options);
        }

        /// Called once the component is attached to its GameObject (before any Awake); engine components may override.
        internal virtual void OnAttached()
        {
        }

        /// Reacts to activation changes of the GameObject (MonoBehaviour runs its lifecycle here).
        internal virtual void UpdateLifecycle(bool gameObjectActive)
        {
        }

        /// Destroys the component now: runs OnDisable/OnDestroy and detaches it from its GameObject.
        internal override void DestroyNow()
        {
            if (this.m_Destroyed)
            {
                return;
            }
            this.BeforeDestroy();
            this.m_Destroyed = true;
            if ((object)this.m_GameObject != null)
            {
                this.m_GameObject.RemoveComponentInternal(this);
            }
        }

        /// Runs what must happen before the component is marked destroyed (MonoBehaviour: OnDisable, OnDestroy).
        internal virtual void BeforeDestroy()
        {
        }
    }
}
