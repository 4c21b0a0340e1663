/*
 * Writes a random variant index to an animator integer on each state entry, never choosing a
 * nonzero variant twice in a row.
 */
using System;
using UnityEngine;

namespace BattleTech
{
	public class StateRandom : StateMachineBehaviour
	{
		public string indexName;

		public int maxIndex;

		[Range(0f, 1f)]
		public float chance = 0.1f;

		private int lastState;

		public override void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
		{
			int stateIndex = 0;
			if (this.lastState == 0)
			{
				if (UnityEngine.Random.Range(0f, 1f) < this.chance)
				{
					// The integer Range excludes its upper bound, so a maxIndex of 3 gives 1, 2 or
					// 3.
					stateIndex = UnityEngine.Random.Range(1, this.maxIndex + 1);
				}
			}
			this.lastState = stateIndex;
			animator.SetInteger(this.indexName, stateIndex);
		}
	}
}
