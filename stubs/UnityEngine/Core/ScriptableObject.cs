// Stand-in for the engine's ScriptableObject (UnityEngine): data objects made with CreateInstance, with Awake/OnEnable/OnDisable/OnDestroy.
using System;
using UnityEngine.StandIn;

namespace UnityEngine
{
    public class ScriptableObject : Object
    {
        internal bool m_Enabled;

        public ScriptableObject()
        {
        }

        public static ScriptableObject CreateInstance(string className)
        {
            Type type = Engine.FindTypeByName(className);
            if (type == null || !typeof(ScriptableObject).IsAssignableFrom(type))
            {
                Debug.LogError("Instance of " + className + " couldn't be created because there is no script with that name.");
                return null;
            }
            return CreateInstance(type);
        }

        public static ScriptableObject CreateInstance(Type type)
        {
            if (type == null || type.IsAbstract || !typeof(ScriptableObject).IsAssignableFrom(type))
            {
                Debug.LogError("Instance of " + (type == null ? "null" : type.Name) + " couldn't be created.");
                return null;
            }
            ScriptableObject so = (ScriptableObject)Activator.CreateInstance(type, true);
            so.StartLifecycle();
            return so;
        }

        public static T CreateInstance<T>() where T : ScriptableObject
        {
            return (T)CreateInstance(typeof(T));
        }

        internal void StartLifecycle()
        {
            Engine.RegisterObject(this);
            Engine.ScriptInfo info = Engine.GetScriptInfo(this.GetType());
            Engine.CallMessage(this, info.Awake);
            if (!this.m_Destroyed)
            {
                this.m_Enabled = true;
                Engine.CallMessage(this, info.OnEnable);
            }
        }

        internal override void DestroyNow()
        {
            if (this.m_Destroyed)
            {
                return;
            }
            Engine.ScriptInfo info = Engine.GetScriptInfo(this.GetType());
            if (this.m_Enabled)
            {
                this.m_Enabled = false;
                Engine.CallMessage(this, info.OnDisable);
            }
            Engine.CallMessage(this, info.OnDestroy);
            this.m_Destroyed = true;
            Engine.UnregisterObject(this);
        }

        internal override Object CloneObject()
        {
            ScriptableObject clone = (ScriptableObject)Activator.CreateInstance(this.GetType(), true);
            Cloner.CopySerializedFields(this, clone, null);
            // The clone keeps the original's name here. Unity's Instantiate appends (Clone), as
            // Cloner.Instantiate does for GameObjects.
            clone.name = this.name;
            clone.StartLifecycle();
            return clone;
        }
    }
}
