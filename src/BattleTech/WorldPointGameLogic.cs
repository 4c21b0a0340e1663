/*
 * Marks a point in an encounter that can snap its position to the nearest hex-grid point and can
 * average a group of such points into one ground-level spot. UpdateHexPosition reads the object's
 * Position, stores the snapped result in hexPosition and marks the object dirty. Binary save and
 * load write and read Position as three floats, while JSON goes through a shared utility.
 */
using System.Collections.Generic;
using BattleTech.Serialization;
using ZENVORIA.Util;
using UnityEngine;

namespace BattleTech
{
    [ExecuteInEditMode]
    [SerializableContract("WorldPointGameLogic")]
    public class WorldPointGameLogic : EncounterObjectGameLogic
    {
        public static readonly string BasePrefabPath = "Assets/Level Design/Prefabs/Utility/WorldPoint.prefab";

        /// <summary>
        /// One grid, built with a null argument, is shared by every instance and is used here only
        /// to snap positions.
        /// </summary>
        private static HexGrid hexGrid = new HexGrid(null);

        #region Public Properties

        public override TaggedObjectType Type
        {
            get
            {
                return TaggedObjectType.WorldPoint;
            }
        }

        [SerializableMember(SerializationTarget.All)]
        public Vector3 hexPosition;
        private Vector3 currentPosition;

        #endregion

        public void UpdateHexPosition()
        {
            currentPosition = this.Position;
            // hexPosition changes only here, so after the point moves it keeps the old value until
            // this is called again.
            hexPosition = hexGrid.GetClosestPointOnGrid(currentPosition);
            EncounterObjectGameLogic.MakeItDirty2(this);
        }

        public static Vector3 GetAverageOfPointList(List<WorldPointGameLogic> pointList, Vector3 defaultValue)
        {
            Vector3 sum = Vector3.zero;
            // With an empty list, the default point is returned with its height replaced by the
            // active terrain's height at that spot.
            if (pointList.Count == 0)
            {
                defaultValue.y = Terrain.activeTerrain.SampleHeight(defaultValue);
                return defaultValue;
            }

            for (int i = 0; i < pointList.Count; ++i)
            {
                sum = sum + pointList[i].Position;
            }
            // Each axis is averaged, so points at x 0 and x 10 give x 5; the averaged y is then
            // replaced by the terrain height.
            sum = sum/pointList.Count;
            sum.y = Terrain.activeTerrain.SampleHeight(sum);
            return sum;
        }

        #region Serialization

        /// <summary>
        /// Room for three floats on top of the base size, matching the x, y and z that Save writes.
        /// </summary>
        public override int Size()
        {
            int ret = base.Size();
            ret += ZENVORIA.Util.Serialization.STORAGE_SPACE_FLOAT;
            ret += ZENVORIA.Util.Serialization.STORAGE_SPACE_FLOAT;
            ret += ZENVORIA.Util.Serialization.STORAGE_SPACE_FLOAT;
            return ret;
        }

        public override bool ShouldSave()
        {
            return true;
        }

        public override void Save(SerializationStream stream)
        {
            base.Save(stream);

            stream.PutFloat(this.Position.x);
            stream.PutFloat(this.Position.y);
            stream.PutFloat(this.Position.z);
        }

        public override void Load(SerializationStream stream)
        {
            base.Load(stream);

            // Read in the same x, y, z order that Save wrote them.
            float xpos = stream.GetFloat();
            float ypos = stream.GetFloat();
            float zpos = stream.GetFloat();

            this.Position = new Vector3(xpos, ypos, zpos);
        }

        #region JSON Serialization

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON(new WorldPointGameLogic());
        }

        #endregion

        #endregion
    }
}
