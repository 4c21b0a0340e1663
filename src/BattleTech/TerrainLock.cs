/*
 * Empty component marked to run in edit mode, with no fields or methods.
 */
using UnityEngine;

namespace BattleTech {
	[ExecuteInEditMode]
	public class TerrainLock : MonoBehaviour {

	}
}
