/*
 * When enabled outside play mode, copies the terrain's tree instances into a serialized list of
 * world-space placements. Each entry stores its prototype index, position, rotation, scale and TRS
 * matrix. It also stores eight extra positions and matrices, made by passing the position through
 * the fixed fakeTrs transforms. In play mode OnEnable does nothing, so the list keeps what was
 * last gathered and serialized.
 */
using System.Collections.Generic;
using UnityEngine;

namespace BattleTech.Rendering.Trees
{
    [ExecuteInEditMode]
    public class TreeContainer : MonoBehaviour
    {
        [System.Serializable]
        public class TreeContainerObject
        {
            [SerializeField] public int treeInstance;
            [SerializeField] public Vector3 position;
            [SerializeField] public Quaternion rotation;
            [SerializeField] public Vector3 lossyScale;
            [SerializeField] public Matrix4x4 trs;
            [SerializeField] public Vector3[] distantPosition;
            [SerializeField] public Matrix4x4[] distantTrs;
        }

        /// <summary>
        /// Each matrix applies scale, then rotation, then translation. The first maps (100, 0, 50)
        /// to (-2148, 0, 50). In the third, the scale flip and the 180° turn cancel in x, so it
        /// maps that point to (100, 0, 1998). The fifth maps it to (-2148, 0, -2098).
        /// </summary>
        private static Matrix4x4[] fakeTrs = new Matrix4x4[8]
        {
            Matrix4x4.TRS(new Vector3(-2048, 0, 0), Quaternion.identity, new Vector3(-1, 1, 1)),
            Matrix4x4.TRS(new Vector3(2048, 0, 0), Quaternion.identity, new Vector3(-1, 1, 1)),
            Matrix4x4.TRS(new Vector3(0, 0, 2048), Quaternion.Euler(0, 180, 0), new Vector3(-1, 1, 1)),
            Matrix4x4.TRS(new Vector3(0, 0, -2048), Quaternion.Euler(0, 180, 0), new Vector3(-1, 1, 1)),
            Matrix4x4.TRS(new Vector3(-2048, 0, -2048), Quaternion.Euler(0, 180, 0), new Vector3(1, 1, 1)),
            Matrix4x4.TRS(new Vector3(-2048, 0, 2048), Quaternion.Euler(0, 180, 0), new Vector3(1, 1, 1)),
            Matrix4x4.TRS(new Vector3(2048, 0, 2048), Quaternion.Euler(0, 180, 0), new Vector3(1, 1, 1)),
            Matrix4x4.TRS(new Vector3(2048, 0, -2048), Quaternion.Euler(0, 180, 0), new Vector3(1, 1, 1)),
        };

        private Terrain _terrain;

        private Terrain terrain
        {
            get
            {
                if (_terrain == null)
                {
                    _terrain = GetComponent<Terrain>();
                }

                return _terrain;
            }
        }


        [SerializeField] public List<TreeContainerObject> treeList;

        private void GatherTrees()
        {
            TreeInstance[] trees = terrain.terrainData.treeInstances;
            TreePrototype[] prototypes = terrain.terrainData.treePrototypes;
            // Capacity matches the instance count, but entries with a null prefab are skipped. The
            // list can therefore end up shorter, and its indices need not match treeInstances.
            treeList = new List<TreeContainerObject>(trees.Length);
            for (int i = 0; i < trees.Length; i++)
            {
                GameObject treePrefab = prototypes[trees[i].prototypeIndex].prefab;
                if (treePrefab == null)
                    continue;
                Vector3 pos = trees[i].position;
                // Positions are stored normalized to the terrain. An x of 0.5 on a 1000-wide
                // terrain placed at x 200 gives 0.5 × 1000 + 200 = 700.
                pos.x = pos.x * terrain.terrainData.size.x + terrain.transform.position.x;
                pos.y = pos.y * terrain.terrainData.size.y + terrain.transform.position.y;
                pos.z = pos.z * terrain.terrainData.size.z + terrain.transform.position.z;
                // Tree rotation is in radians while Euler takes degrees, and only the y axis
                // turns.
                Quaternion rot = Quaternion.Euler(0f, trees[i].rotation * Mathf.Rad2Deg, 0f);
                // Width scale is used for both x and z.
                Vector3 scale = new Vector3(trees[i].widthScale, trees[i].heightScale, trees[i].widthScale);
                Matrix4x4 trs = Matrix4x4.TRS(pos, rot, scale);
                TreeContainerObject tco = new TreeContainerObject();
                tco.treeInstance = trees[i].prototypeIndex;
                tco.position = pos;
                tco.rotation = rot;
                tco.lossyScale = scale;
                tco.trs = trs;
                tco.distantPosition = new Vector3[8];
                tco.distantTrs = new Matrix4x4[8];
                for (int j = 0; j < 8; j++)
                {
                    tco.distantPosition[j] = fakeTrs[j].MultiplyPoint(pos);
                    // Only the position passes through fakeTrs, and each copy reuses the tree's
                    // own rotation and scale.
                    tco.distantTrs[j] = Matrix4x4.TRS(tco.distantPosition[j], rot, scale);
                }

                treeList.Add(tco);
            }
        }

        void OnEnable()
        {
            if (!Application.isPlaying)
            {
                GatherTrees();
            }
        }
    }
}
