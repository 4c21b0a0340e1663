/*
 * Runs an AI team's interrupt phase, finding the team by teamGuid. The first update calls
 * InitForInterruptPhase once, and every update then takes completion from OnInterruptUpdate. Only
 * the guid and the two flags are saved, and the team reference is looked up again when needed.
 */
using ZENVORIA.Util;
using UnityEngine;

namespace BattleTech
{
	public class InterruptPhaseSequence : SequenceBase
	{
		public string teamGuid;
		private bool teamInitialized;
		private bool isComplete;
		private AITeam aiTeam;

		public InterruptPhaseSequence( CombatGameState combat, string teamGuid, int messageIndex ) : base( combat )
		{
			this.teamGuid = teamGuid;
			this.MessageIndex = messageIndex;
		}

		public override bool IsComplete { get { return isComplete; } }

		private AITeam AITeam
		{
			get
			{
				// The result is cached after the first lookup. aiTeam is not saved, so after Load
				// it is looked up again from teamGuid.
				if( aiTeam == null )
				{
					aiTeam = Combat.ItemRegistry.GetItemByGUID<AITeam>( teamGuid );
				}
				return aiTeam;
			}
		}

		public override void OnAdded()
		{
			base.OnAdded();
		}

		public override void OnUpdate()
		{
			if( !teamInitialized )
			{
				// The flag is set before the call and is saved, so a reloaded sequence does not
				// initialize the team a second time.
				teamInitialized = true;
				this.AITeam.InitForInterruptPhase();
			}
			isComplete = this.AITeam.OnInterruptUpdate();
		}

		public override void OnSuspend()
		{
			
		}

		public override void OnResume()
		{
			
		}

		public override void OnCanceled()
		{
			
		}

		public override void OnUndo()
		{

		}

		public override void OnComplete()
		{
		}

		public override bool IsValidMultiSequenceChild { get { return false; } }

		public override bool AutoCombineSameType { get { return false; } }

		public override bool IsParallelInterruptable { get { return false; } }
		public override bool IsCancelable { get { return false; } }

		public override int Size()
		{
			// Must match what Save writes: one string and two bools, in the same order Load reads
			// them.
			int num = 0;
			num += ZENVORIA.Util.Serialization.StorageSpaceString( teamGuid );
			num += ZENVORIA.Util.Serialization.STORAGE_SPACE_BOOL;
			num += ZENVORIA.Util.Serialization.STORAGE_SPACE_BOOL;
			return num;
		}

		public override bool ShouldSave()
		{
			return true;
		}

		public override void Save( SerializationStream stream )
		{
			stream.PutString( teamGuid );
			stream.PutBool( teamInitialized );
			stream.PutBool( isComplete );
		}

		public override void Load( SerializationStream stream )
		{
			teamGuid = stream.GetString();
			teamInitialized = stream.GetBool();
			isComplete = stream.GetBool();
		}

		public override void LoadComplete()
		{

		}
	}
}
