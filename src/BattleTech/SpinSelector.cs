/*
 * Spins each object in RotatingObjects every frame by its matching Euler rotation in
 * angularVelocities, using the transforms cached in Start.
 */
using UnityEngine;

namespace BattleTech
{
	public class SpinSelector : MonoBehaviour {
		[SerializeField]
		private float minAngVelocity = 0.1f;
		[SerializeField]
		private float maxAngVelocity = 1.0f;
		[SerializeField]
		private GameObject[] RotatingObjects;
		public Vector3[] angularVelocities;
		
		private Transform[] cachedRings;
		// Use this for initialization
		void Start () 
		{
			cachedRings = new Transform[RotatingObjects.Length];
			for (int i = 0; i < RotatingObjects.Length; i++)
			{
				cachedRings[i] = RotatingObjects[i].transform;
			}
		}
	
		// Update is called once per frame
		public void Update ()
		{
			// The loop runs over angularVelocities, so that array must not be longer than
			// RotatingObjects. The turn is applied per frame and is not scaled by frame time.
			for (int i = 0; i < angularVelocities.Length; i++)
			{
				cachedRings[i].Rotate(angularVelocities[i]);
			}
		}
	}

}
