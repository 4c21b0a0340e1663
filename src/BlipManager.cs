/*
 * Lazily creates a single BlipManager on a new GameObject the first time Instance is read.
 */
using UnityEngine;
using BattleTech;

public class BlipManager : MonoBehaviour {
	private static BlipManager _instance;
	public static BlipManager Instance {
		get {
			if (_instance == null) {
				GameObject o = new GameObject("Blip Manager");
				_instance = o.AddComponent<BlipManager>();
			}
			return _instance;
		}
    }
}
