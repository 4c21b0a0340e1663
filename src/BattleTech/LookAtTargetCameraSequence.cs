/*
 * A camera sequence that moves the camera to a single point taken from cameraPosition and turns it
 * toward lookAtTarget, blending the turn by rotLerp. After the move finishes it keeps facing the
 * target every frame. It counts as complete only once outside code also sets finishedWatching.
 */
using UnityEngine;
using System.Collections.Generic;
using ZENVORIA.Util;

namespace BattleTech
{
	public class LookAtTargetCameraSequence : CameraSequence
	{
		Transform lookAtTarget;
		public bool finishedWatching;

		/// <summary>
		/// snapToFirstPoint picks READY_MOVE for the base sequence instead of READY.
		/// </summary>
		public LookAtTargetCameraSequence( CombatGameState Combat, Transform lookAtTarget, Transform cameraPosition,
			float totalTime, bool snapToFirstPoint, bool skippable ) : base( null, Combat, 
			new List<PositionAndRotation>() { new PositionAndRotation( cameraPosition.position, cameraPosition.rotation, Combat.Constants ) }, 
			totalTime, snapToFirstPoint ? CameraMovementType.READY_MOVE : CameraMovementType.READY, skippable, false, null, null)
		{
			this.lookAtTarget = lookAtTarget;
			finishedWatching = false;
		}
		
		// Update is called once per frame
		protected override void Update()
		{
			base.Update();

			if( state == CamSequenceState.Finished )
			{
				// A timeLeft of 0 and a rotLerp of 1 apply the full look rotation, so the camera
				// keeps tracking a moving target while waiting for finishedWatching.
				UpdateTransform( 0, 1 );
			}
		}

		protected override void UpdateTransform( float timeLeft, float rotLerp )
		{
			base.UpdateTransform( timeLeft, rotLerp );

			Quaternion lookRot = Quaternion.LookRotation( lookAtTarget.position - Position );
			// Slerps from prevRot toward the target direction. A rotLerp of 0 keeps prevRot, and 1
			// faces the target fully.
			Rotation = Quaternion.Slerp( prevRot, lookRot, rotLerp);
		}

		public override bool IsComplete { get {return state == CamSequenceState.Finished && finishedWatching; } }

		public override int Size()
		{
			return base.Size();
		}
		
		public override bool ShouldSave()
		{
			return base.ShouldSave();
		}
		
		public override void Save( SerializationStream stream )
		{
			base.Save( stream );
		}
		
		public override void Load( SerializationStream stream )
		{
			base.Load( stream );
		}
		
		public override void LoadComplete()
		{
			base.LoadComplete();
		}
	}
}
