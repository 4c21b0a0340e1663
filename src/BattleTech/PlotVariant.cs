/*
 * Marks an object as a plot variant and records its prefab path.
 */
using UnityEngine;

namespace BattleTech
{
    public class PlotVariant : MonoBehaviour
    {
        public static readonly string BasePrefabPath = "Assets/Level Design/Prefabs/Utility/PlotVariant.prefab";
    }
}
