/*
 * In Awake, combines this object's children for static batching.
 */
using UnityEngine;

public class StaticCombineChildren : MonoBehaviour {
	void Awake () {

        StaticBatchingUtility.Combine(this.gameObject);
	}
}
