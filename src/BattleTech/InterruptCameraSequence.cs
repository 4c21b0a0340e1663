/*
 * An interrupt sequence that points the camera at the object with cameraFocusGuid when added, then
 * holds there for cameraFocusTime seconds. OnUpdate runs the countdown only after the camera move
 * has finished and only while unpaused. IsComplete turns true once the countdown reaches zero, and
 * OnComplete then releases the camera and publishes CameraFocusComplete for the same guid.
 */
using BattleTech.UI;
using UnityEngine;

namespace BattleTech
{
	public class InterruptCameraSequence : InterruptSequence
	{
		private const float focusCameraRepositionTime = 1.5f;

		private string cameraFocusGuid;
		private DialogCameraDistance cameraDistance;
		private DialogCameraHeight cameraHeight;
		private float cameraFocusTime;
		private float cameraFocusRadius;
		private float cameraFocusTimeLeft;
		private bool isInterruptable;
		private bool isCancelable;

        private int nextRevealatronIndex;

        public InterruptCameraSequence( CombatGameState Combat, string cameraFocusGuid, 
		                                DialogCameraDistance cameraDistance, DialogCameraHeight cameraHeight, 
		                                float cameraFocusTime, float cameraFocusRadius, 
		                                bool isInterruptable = false, bool isCancelable = false ) : base( Combat )
		{
			this.cameraFocusGuid = cameraFocusGuid;
			this.cameraDistance = cameraDistance;
			this.cameraHeight = cameraHeight;
			this.cameraFocusTime = cameraFocusTime;
			this.cameraFocusRadius = cameraFocusRadius;
			this.isInterruptable = isInterruptable;
			this.isCancelable = isCancelable;
		}

		public override void OnAdded()
		{
			base.OnAdded();
			// The timer is set here rather than in the constructor, so the full hold time counts
			// from when the sequence is added.
			cameraFocusTimeLeft = cameraFocusTime;
			FocusCamera( cameraFocusGuid, cameraDistance, cameraHeight, cameraFocusRadius );
		}

		public override void OnUpdate()
		{
			base.OnUpdate();
			// Example: with cameraFocusTime 2 and 0.5-second frames, IsComplete turns true on the
			// fourth counted frame after the camera arrives. Paused frames are not counted.
			if( IsCameraSequenceFinished && !IsPaused )
			{
				cameraFocusTimeLeft -= Time.deltaTime;
			}
		}
		
		private int GetNextRevealatronIndex()
		{
			// Returns the current value and then advances it, so successive calls yield 0, 1, 2
			// and so on.
			int toRet = nextRevealatronIndex;
			nextRevealatronIndex++;
			return toRet;
		}

		public override void OnComplete()
		{
			base.OnComplete();
			ClearShownList();
			ClearCamera();
			ClearFocalPoint();
			Combat.MessageCenter.PublishMessage( new CameraFocusComplete( cameraFocusGuid ) );
		}

		public void SetIsInterruptable( bool isInterruptable )
		{
			this.isInterruptable = isInterruptable;
		}

		public void SetIsCancelable( bool isCancelable )
		{
			this.isCancelable = isCancelable;
		}

		public override bool IsParallelInterruptable { get { return isInterruptable; } }
		public override bool IsCancelable { get { return isCancelable; } }

		public override bool IsComplete { get { return cameraFocusTimeLeft <= 0.0F; } }
		
		public override void OnSuspend()
		{
			base.OnSuspend();
		}

		public override void OnResume()
		{
			base.OnResume();
		}

		public override void OnCanceled()
		{
			base.OnCanceled();
			if( cameraSequence != null )
			{
				cameraSequence.OnCanceled();
			}
			// Zeroing the timer makes IsComplete true at once, so the canceled sequence can
			// finish.
			cameraFocusTimeLeft = 0.0F;
		}
	}
}
