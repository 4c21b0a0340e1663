using System;
using ZENVORIA.Util;
using UnityEngine;

namespace BattleTech
{
    /// <summary>
    /// Save format is three floats followed by the guid string. Size, Save and Load must all keep
    /// this order.
    /// </summary>
    [Serializable]
    public class BuildingRaycastHit : ISaveable
    {
        public BuildingRaycastHit()
        {
        }

        /// <summary>
        /// Clearing the hit zeroes height and steepness but leaves buildingFloor as it was.
        /// </summary>
        public bool WasHit { get { return _hit; } set { _hit = value; if (!_hit) { buildingHeight = 0.0f; buildingSteepness = 0.0f; } } }
        public TerrainMaskFlags BuildingTerrainMask
        {
            get
            {
                if (this.obstructionGameLogic == null)
                {
                    return TerrainMaskFlags.None;
                }

                return obstructionGameLogic.TerrainMask;
            }
        }

        /// <summary>
        /// Must match exactly what Save writes. _hit, hitIndex, enabled and obstructionGameLogic
        /// are not stored.
        /// </summary>
        public int Size()
        {
            int result = 0;
            result += ZENVORIA.Util.Serialization.STORAGE_SPACE_FLOAT; //buildingHeight;
            result += ZENVORIA.Util.Serialization.STORAGE_SPACE_FLOAT; //buildingFloor;
            result += ZENVORIA.Util.Serialization.STORAGE_SPACE_FLOAT; //buildingSteepness;
            // Don't save the game logics or the initial cell

            result += ZENVORIA.Util.Serialization.StorageSpaceString(buildingGuid);
            return result;
        }


        public bool ShouldSave()
        {
            return true;
        }

        public void Save(SerializationStream stream)
        {
            stream.PutFloat(buildingHeight);
            stream.PutFloat(buildingFloor);
            stream.PutFloat(buildingSteepness);
            //Don't serialize the obstruction guameLogic or the initial Fallback

            stream.PutString(buildingGuid);
        }

        public void Load(SerializationStream stream)
        {
            // After a load obstructionGameLogic is unset, so BuildingTerrainMask reports None
            // until it is assigned again.
            buildingHeight = stream.GetFloat();
            buildingFloor = stream.GetFloat();
            buildingSteepness = stream.GetFloat();

            buildingGuid = stream.GetString();
        }

        public void LoadComplete()
        {
        }

        private bool _hit;

        public float buildingHeight;
        public float buildingFloor;
        public float buildingSteepness;

        public string buildingGuid;
        public int hitIndex;

        [NonSerialized]
        [fastJSON.JsonIgnore]
        public ObstructionGameLogic obstructionGameLogic;

        public bool enabled = true;
    }

    public class RaycastHitCellInfo
    {
        public RaycastHitCellInfo()
        {
        }
    }
}
