using UnityEngine;

namespace BattleTech
{
    /// <summary>
    /// A prefab to place in the world (a flare, a marker): where, how it is turned, whether it
    /// snaps to the ground and whether it is pooled; spawnedObject holds it once placed.
    /// </summary>
    public class ObjectSpawnData
    {
        public string prefabName;
        public Vector3 worldPosition;
        public Quaternion worldRotation;
        public bool snapToGround;
        public bool usePool;
        public GameObject spawnedObject;

        public ObjectSpawnData(string prefabName, Vector3 worldPosition, Quaternion worldRotation, bool snapToGround, bool usePool)
        {
            this.prefabName = prefabName;
            this.worldPosition = worldPosition;
            this.worldRotation = worldRotation;
            this.snapToGround = snapToGround;
            this.usePool = usePool;
        }
    }
}
