/*
 * Base for interrupt sequences. Other stack sequences can be queued on it while it runs. When it
 * completes, they are published together in one AddSequenceListToStackMessage. It cannot be
 * canceled, interrupted or used as a multi-sequence child.
 */
using System.Collections.Generic;

namespace BattleTech
{
	public class InterruptSequence : MultiSequence
	{
		public List<IStackSequence> pendingSequences = new List<IStackSequence>();
		
		public InterruptSequence( CombatGameState Combat ) : base( Combat )
		{
		}
		
		public void AddStackSequenceToPending( IStackSequence sequence )
		{
			pendingSequences.Add( sequence );
		}

		public override bool IsComplete { get { return base.IsComplete; } }

		public override void OnAdded()
		{
			base.OnAdded();
		}

		public override void OnSuspend()
		{
			base.OnSuspend();
		}
		
		public override void OnResume()
		{
			base.OnResume();
		}

		public override void OnUpdate()
		{
			base.OnUpdate();
			// do nothing
		}

		public override void OnComplete()
		{
			base.OnComplete();

			// With nothing queued, no message is sent.
			if( pendingSequences.Count > 0 )
			{
				AddSequenceListToStackMessage message = new AddSequenceListToStackMessage( pendingSequences.ToArray() );
				Combat.MessageCenter.PublishMessage( message );
			}
		}

		public override void OnCanceled()
		{
		}

		public override bool IsValidMultiSequenceChild { get { return false; } }
		public override bool IsParallelInterruptable { get { return false; } }
		public override bool IsCancelable { get { return false; } }

		public override void OnUndo()
		{
		}
	}
}
