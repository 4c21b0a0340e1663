/*
 * On every state entry, writes a uniformly random index from 1 to maxIndex into the animator
 * integer named indexName, so zero never comes up.
 */
using System;
using UnityEngine;

namespace BattleTech
{
	public class StateRandomBGActor : StateMachineBehaviour
	{
		public string indexName;

		public int maxIndex;

		[Range(0f, 1f)]
		public float chance = 0.1f;

		private int lastState;

		public override void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
		{
			int value = 0;
			value = UnityEngine.Random.Range(1, this.maxIndex + 1);
			animator.SetInteger(this.indexName, value);
		}
	}
}
