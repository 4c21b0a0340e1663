/*
 * A multi-sequence that stays on the stack until outside code sets DropshipAnimationComplete. It
 * will not combine, nest, cancel, be interrupted or end the mission, and it is never saved, so its
 * save and load hooks do nothing.
 */
using BattleTech.UI;
using UnityEngine;



namespace BattleTech
{
	public class DropshipAnimationSequence : MultiSequence
	{
		public bool DropshipAnimationComplete { get; set; }

		public DropshipAnimationSequence( CombatGameState combat ) : base( combat )
		{
			// Starts incomplete. IsComplete reads this flag directly, so the sequence finishes
			// only once something sets it to true.
			DropshipAnimationComplete = false;
		}

		private void UpdateTransform( float timeLeft, float rotLerp )
		{
			
		}

		public override bool IsValidMultiSequenceChild { get { return false; } }

		public override bool AutoCombineSameType { get { return false; } }
		public override System.Type DesiredParentType { get { return null; } }

		public override bool IsParallelInterruptable { get { return false; } }
		public override bool IsCancelable { get { return false; } }

		public override bool CanEndMission()
		{
			return false;
		}
		/// <summary>
		/// Matches only itself by reference, not any child sequence.
		/// </summary>
		public override bool Contains( IStackSequence sequence )
		{
			return ( this == sequence );
		}
		public override bool IsComplete { get { return DropshipAnimationComplete; } }
		public override int Size()
		{
			return 0;
		}
		/// <summary>
		/// Returning false keeps it out of saves, which is why Size reports 0.
		/// </summary>
		public override bool ShouldSave()
		{
			return false;
		}

		public override void Save( ZENVORIA.Util.SerializationStream stream )
		{
		}
		public override void Load( ZENVORIA.Util.SerializationStream stream )
		{
		}
		public override void LoadComplete()
		{
		}
	}
}
