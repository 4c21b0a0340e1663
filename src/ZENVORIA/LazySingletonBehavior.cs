using UnityEngine;

namespace ZENVORIA
{

    /// <summary>
    /// T is the deriving class itself. Instance uses the object already in the scene, or else
    /// creates one: a new GameObject named after T, kept across scene loads.
    /// </summary>
    public class LazySingletonBehavior<T> : MonoBehaviour where T : MonoBehaviour
    {
        protected static T _instance;
        /// <summary>
        /// Set once the application quits, so late accesses during teardown do not create a new
        /// instance.
        /// </summary>
        protected static bool appShuttingDown;

        public static T Instance
        {
            get
            {
                if (_instance == null)
                {
                    if (appShuttingDown)
                    {
                        return null;
                    }
                    _instance = (T)UnityEngine.Object.FindObjectOfType(typeof(T));
                    if (_instance == null)
                    {
                        GameObject go = new GameObject(typeof(T).Name);
                        DontDestroyOnLoad(go);
                        // AddComponent runs Awake, which may already set _instance.
                        T created = go.AddComponent<T>();
                        if (_instance == null)
                        {
                            _instance = created;
                        }
                    }
                }
                return _instance;
            }
        }

        /// <summary>
        /// Never creates the instance.
        /// </summary>
        public static bool HasInstance
        {
            get { return _instance != null; }
        }

        protected virtual void Awake()
        {
            if (_instance == null)
            {
                _instance = (T)(MonoBehaviour)this;
            }
        }

        /// <summary>
        /// Claims the singleton for this object. A duplicate destroys its GameObject and returns
        /// false, so the caller skips its own setup. persistent keeps the object across scene loads.
        /// </summary>
        protected bool SingletonInit(bool persistent)
        {
            if (_instance != null && _instance != this)
            {
                Debug.LogWarning("Destroying '" + name + "' because it duplicates existing " + typeof(T) + " singleton named " + _instance.name);
                Destroy(gameObject);
                return false;
            }
            _instance = (T)(MonoBehaviour)this;
            if (persistent)
            {
                DontDestroyOnLoad(gameObject);
            }
            return true;
        }

        protected virtual void OnDestroy()
        {
            if (_instance == this)
            {
                _instance = null;
            }
        }

        protected virtual void OnApplicationQuit()
        {
            appShuttingDown = true;
        }

    }

}
