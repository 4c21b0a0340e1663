/*
 * Stores a snap tolerance and a previous position, and defines no methods.
 */
using UnityEngine;

namespace BattleTech
{
    [ExecuteInEditMode]
    public class SnapToHexGrid : MonoBehaviour
    {

        private Vector3 oldPosition;
        public float snapTolerance = 0.1f;
        
    }
}
