/*
 * Empty component with no fields or methods.
 */
using UnityEngine;

namespace BattleTech {
    public class terrain_composer : MonoBehaviour {
    }

}
