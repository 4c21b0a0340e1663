using System.Collections.Generic;
using UnityEngine;

namespace Gaia
{
    /// <summary>
    /// With ExecuteInEditMode, Start also runs in the editor and not only in play mode, so the flag
    /// reset below happens while editing too.
    /// </summary>
    [ExecuteInEditMode]
    public class StampParent : MonoBehaviour
    {
        #region members

        /// <summary>
        /// info about the child stamp gameobject.
        /// </summary>
        [System.Serializable]
        public struct SceneStampInfo
        {
            public int index;
            public bool markToReinstantiate;
            public GameObject sceneStamp;
            public GameObject stampPrefab;
            public Vector3 stampPosition;
            public Quaternion stampRotation;
            public Vector3 stampScale;

            public SceneStampInfo(int i, GameObject stamp, GameObject prefab, Vector3 position, Quaternion rotation, Vector3 scale)
            {
                index = i;
                // New entries always start unmarked; only code outside this constructor can set
                // this flag.
                markToReinstantiate = false;
                sceneStamp = stamp;
                stampPrefab = prefab;
                stampPosition = position;
                stampRotation = rotation;
                stampScale = scale;
            }
        }

        [HideInInspector]
        public bool stampsVisibleInScene;               // Whether child stamp objects are shown in the scene or not.
        /// <summary>
        /// Initialised here so a newly added component starts with an empty list rather than null.
        /// </summary>
        public List<SceneStampInfo> stampList = new List<SceneStampInfo>();     // scene stamp is the actual stamp gameobject in hierarchy, while prefab stamp is its source prefab.

        /// <summary>
        /// Marks that this parent has been refreshed after domain reload. The serialize value is set to false after a domain reload event.
        /// </summary>
        [HideInInspector]
        public bool refreshed;

        /// <summary>
        /// The drawing order, to keep stamp drawing in the same order after edits.
        /// </summary>
        [HideInInspector]
        public List<GameObject> stampAllOrder;
        /// <summary>
        /// Each order list is paired with the Saved flag that follows it.
        /// </summary>
        [HideInInspector]
        public List<GameObject> compositeOrder;
        [HideInInspector]
        public bool stampAllOrderSaved;
        [HideInInspector]
        public bool compositeOrderSaved;

        #endregion members

        #region Monobehavior

        /// <summary>
        /// Clears the refreshed flag on start.
        /// </summary>
        public void Start()
        {
            // The flag stays false until other code marks this parent refreshed again.
            refreshed = false;
        }

        #endregion Monobehavior
    }
}
