/*
 * Exposes the most recently awakened instance through the static HasInstance and Instance, in edit
 * mode as well as play. The OnDestroy of any instance clears both fields, whichever instance set
 * them.
 */
using UnityEngine;

namespace BattleTech.Rendering.Mood
{
    [ExecuteInEditMode]
    public class ReflectionProbeAnchor : MonoBehaviour
    {
        static bool _hasInstance = false;
        static ReflectionProbeAnchor _instance;

        public static bool HasInstance
        {
            get
            {
                return _hasInstance;
            }
        }

        public static ReflectionProbeAnchor Instance
        {
            get
            {
                return _instance;
            }
        }

        void Awake()
        {
            _hasInstance = true;
            _instance = this;
        }

        void OnDestroy()
        {
            _hasInstance = false;
            _instance = null;
        }
    }
}
