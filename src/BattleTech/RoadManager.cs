/*
 * Manages the road splines under this object. It hands out unused spline names, puts road geometry
 * on the Obstruction layer under a single road obstruction component, and rebuilds road models.
 * UpgradeRoadManager runs the obstruction setup and then a refresh, but only when the stored
 * version is below RoadsWithCollisionVersion. It then records that version so the upgrade never
 * runs again. RoadGeneratorEntry and ExtraRoadBit are plain serializable records.
 */
using FluffyUnderware.Curvy.Generator;
using FluffyUnderware.Curvy.Generator.Modules;
using UnityEngine;
using fastJSON;
using Utilities;

namespace BattleTech
{
    [System.Serializable]
    public class RoadGeneratorEntry
    {
        public string curvyGeneratorPath;
        public string crossSectionPath;
    }

    [System.Serializable]
    public class ExtraRoadBit
    {
        public string roadBitName;
        public bool enabled;
    }

    public class RoadManager : MonoBehaviour
    {
        /// <summary>
        /// JsonIgnore keeps this constant out of JSON; the stored per-object value is the version
        /// field below.
        /// </summary>
        [JsonIgnore]
        public static readonly int RoadsWithCollisionVersion = 1;
        [HideInInspector]
        public int version;
        /// <summary>
        /// This counter only grows, because every name tried moves it forward.
        /// </summary>
        public int nextRoadSplineNumber = 1;

        public string GetNextRoadSplineName()
        {
            string objectName;
            bool duplicate;
            // This is a single snapshot that includes inactive splines, so names are not rechecked
            // against splines added during the loop.
            RoadSpline[] roadSplineList = GetComponentsInChildren<RoadSpline>(true);
            do
            {
                duplicate = false;
                objectName = string.Format("RoadSpline{0}", this.nextRoadSplineNumber);
                for (int i = 0; i < roadSplineList.Length; i++)
                {
                    if (roadSplineList[i].name == objectName)
                    {
                        duplicate = true;
                        break;
                    }
                }
                // The counter advances on success too, so the next call starts after the returned
                // number. For example, with RoadSpline1 and RoadSpline2 present and the counter at
                // 1, the call returns RoadSpline3 and leaves the counter at 4.
                this.nextRoadSplineNumber++;
            } while (duplicate);

            return objectName;
        }

        public void EnsureRoadObstruction()
        {
            // This leaves exactly one ObstructionGameLogic on this object and tags it with the
            // road building definition.
            ObstructionGameLogic obstructionGameLogic = UnityUtils.EnsureJustOneComponent<ObstructionGameLogic>(base.gameObject);
            obstructionGameLogic.buildingDefId = ObstructionGameLogic.buildingdef_Road;

            // Generators, mesh creators, their colliders and volume meshes, inactive ones
            // included, are all moved to the Obstruction layer. Each changed component is passed
            // to MakeItDirty2.
            CurvyGenerator[] curvyGenerators = base.GetComponentsInChildren<CurvyGenerator>(true);
            foreach (CurvyGenerator curvyGenerator in curvyGenerators)
            {
                curvyGenerator.gameObject.layer = LayerMask.NameToLayer("Obstruction");
                EncounterObjectGameLogic.MakeItDirty2(curvyGenerator);
            }

            CreateMesh[] meshList = base.GetComponentsInChildren<CreateMesh>(true);
            foreach (CreateMesh createMesh in meshList)
            {
                createMesh.gameObject.layer = LayerMask.NameToLayer("Obstruction");

                MeshCollider[] meshColliders = createMesh.GetComponentsInChildren<MeshCollider>(true);
                foreach (MeshCollider meshCollider in meshColliders)
                {
                    meshCollider.gameObject.layer = LayerMask.NameToLayer("Obstruction");
                    EncounterObjectGameLogic.MakeItDirty2(meshCollider);
                }

                EncounterObjectGameLogic.MakeItDirty2(createMesh);
            }

            BuildVolumeMesh[] buildingVolumeMeshList = base.GetComponentsInChildren<BuildVolumeMesh>(true);
            foreach (BuildVolumeMesh buildVolumeMesh in buildingVolumeMeshList)
            {
                buildVolumeMesh.gameObject.layer = LayerMask.NameToLayer("Obstruction");
                EncounterObjectGameLogic.MakeItDirty2(buildVolumeMesh);
            }

            EncounterObjectGameLogic.MakeItDirty2(obstructionGameLogic);
        }

        public void RefreshRoads()
        {
            // With no includeInactive argument, only active splines are found, unlike the other
            // lookups in this class.
            RoadSpline[] roadList = base.GetComponentsInChildren<RoadSpline>();

            foreach (RoadSpline road in roadList)
            {
                road.UpdateRoadModel();
            }

            EncounterObjectGameLogic.MakeItDirty2(this);
        }


        public void UpgradeRoadManager()
        {
            // The version is written before the work runs, so a second call is a no-op.
            if (this.version < RoadManager.RoadsWithCollisionVersion)
            {
                this.version = RoadManager.RoadsWithCollisionVersion;
                this.EnsureRoadObstruction();

                //Refresh the roads now that all the objects are linked together properly
                RefreshRoads();
            }
        }
    }
}
