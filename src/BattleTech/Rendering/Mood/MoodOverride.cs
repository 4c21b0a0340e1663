/*
 * Holds one scene-wide override of a sun Y rotation and a height value, reachable through the
 * static HasInstance and Instance and active in edit mode as well as play. Awake registers the
 * first instance and destroys the GameObject of any later one. Enabling, inspector edits and, in
 * the editor, destruction each call ApplyMood(false, false) on the MoodController instance when
 * one exists.
 */
using UnityEngine;

namespace BattleTech.Rendering.Mood
{
    [ExecuteInEditMode]
    public class MoodOverride : MonoBehaviour
    {
        static bool _hasInstance = false;
        static MoodOverride _instance;

        [Range(0f, 360f)]
        public float sunYRotation = 0f;

        public float fogZeroLevel = 0f;
        public bool useHeight = true;
        /// <summary>
        /// World Y of this object when useHeight is true, otherwise the fixed fogZeroLevel.
        /// </summary>
        public float height
        {
            get
            {
                if (useHeight)
                    return transform.position.y;
                return fogZeroLevel;
            }
        }


        public static bool HasInstance
        {
            get { return _hasInstance; }
        }

        public static MoodOverride Instance
        {
            get { return _instance; }
        }


        protected void Awake()
        {
            Initialize();
        }

        private void Initialize()
        {
            if (!_hasInstance)
            {
                _instance = this;
                _hasInstance = true;
            }
            // Mood already exists
            else
            {
                Debug.LogWarning("Removing duplicate Mood Override!");
                Destroy(gameObject);
                return;
            }
        }

        private void OnEnable()
        {
            // Re-registers when the slot is empty, such as after the registered instance was
            // destroyed.
            if (!_hasInstance)
                Initialize();

            if (MoodController.HasInstance)
                MoodController.Instance.ApplyMood(false, false);
        }

        void OnDestroy()
        {
            // We did the initial destroy, we can remove the instance
            if (_hasInstance && _instance == this)
            {
                // Only the registered instance clears the slot, so a duplicate destroyed by
                // Initialize leaves the original registered.
                _hasInstance = false;
                _instance = null;
            }

            if (Application.isEditor && MoodController.HasInstance)
            {
                MoodController.Instance.ApplyMood(false, false);
            }
        }

        private void OnValidate()
        {            
            if(MoodController.HasInstance)
            {
                MoodController.Instance.ApplyMood(false, false);
            }
        }
    }
}
