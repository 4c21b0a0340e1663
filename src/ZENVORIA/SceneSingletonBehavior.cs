/*
 * Each closed type T gets one scene instance, found in the scene on first access or registered by
 * its own Awake. Later copies destroy themselves in Awake. OnDestroy clears the cached instance so
 * the next lookup searches the scene again. OnApplicationQuit raises a shutdown flag that
 * HasInstance and ScheduledForDestruction read. All static fields are per generic type, so
 * SceneSingletonBehavior<A> and SceneSingletonBehavior<B> keep separate instances and flags.
 */
using System;
using UnityEngine;

namespace ZENVORIA
{

    public class SceneSingletonBehavior<T> : MonoBehaviour where T : MonoBehaviour  
    {
        protected static T _instance;
        /// <summary>
        /// Stops repeated FindObjectOfType scans; once a search finds nothing, Instance keeps
        /// throwing until OnDestroy clears this flag.
        /// </summary>
        protected static bool _hasCheckedForInstance = false;
        protected static bool appShuttingDown;
        private bool _scheduledForDestruction;

        public SceneSingletonBehavior() {}

        public static T Instance
        {
            get
            {
                if (_instance == null)
                {
                    CheckForInstance();
                    if (_instance == null)
                    {
                        throw new InvalidOperationException("Attempt to access undefined Scene singleton: " + typeof(T).Name);
                    }
                }
                return _instance;
            }
        }

        public static bool HasInstance
        {
            // Parsed as (!appShuttingDown && _instance != null) || CheckForInstance() != null, so
            // during shutdown it falls back to the cached or one-time lookup.
            get { return !appShuttingDown && _instance != null || CheckForInstance() != null; }
        }

        protected static T CheckForInstance()
        {
            if (!_hasCheckedForInstance)
            {
                _hasCheckedForInstance = true;
                _instance = (T)UnityEngine.Object.FindObjectOfType(typeof(T));
            }
            return _instance;
        }

        protected bool ScheduledForDestruction
        {
            get { return appShuttingDown || _scheduledForDestruction; }
        }

        protected virtual void Awake()
        {
            if (_instance != null)
            {
                if (_instance == this)
                {
                    Debug.LogWarning("Attempt to double awake singleton: " + name, this);
                    return;
                }
                _scheduledForDestruction = true;
                Debug.LogWarning("Destroying '" + name + "' because it duplicates existing " + typeof(T) + " singleton named " + _instance.name);
                // Destroy runs at the end of the frame, so the flag set above lets subclasses skip
                // work on this copy before it disappears.
                Destroy(gameObject);
            }
            else
            {
                _scheduledForDestruction = false;
                _hasCheckedForInstance = true;
                // C# cannot cast this class straight to T, so the cast goes through MonoBehaviour.
                _instance = (T)(MonoBehaviour)this;
            }
        }

        protected virtual void OnDestroy()
        {
            _instance = null;
            _hasCheckedForInstance = false;
        }

        protected virtual void OnApplicationQuit()
        {
            appShuttingDown = true;
        }

    }

}
