/*
 * Runs a timed camera focus on one target as a sequence. Adding it starts the camera move through
 * the inherited FocusCamera and loads the countdown. Each update then drains the countdown, but
 * only after the base class reports the camera sequence finished and while the sequence is not
 * paused. The sequence reports complete once the countdown reaches zero. Completion clears the
 * shown list, camera and focal point, then publishes CameraFocusComplete with the focus guid.
 * Cancelling forwards the cancel to any active camera sequence, zeroes the countdown and publishes
 * the same message.
 */
using BattleTech.UI;
using BattleTech.Data;
using fastJSON;
using ZENVORIA.Logging;
using ZENVORIA.Scripting;
using UnityEngine;

namespace BattleTech
{
    public class AsyncCameraSequence : MultiSequence
    {
        const float focusCameraRepositionTime = 1.5f;

        string cameraFocusGuid;
        DialogCameraDistance cameraDistance;
        DialogCameraHeight cameraHeight;
        float cameraFocusTime;
        float cameraFocusRadius;
        bool isInterruptable;
        bool isCancelable;

        /// <summary>
        /// Seconds of focus still to hold. IsComplete reports true at or below zero, so a
        /// cameraFocusTime of zero or less completes the sequence as soon as it is added.
        /// </summary>
        float cameraFocusTimeLeft;
        int nextRevealatronIndex;

        public AsyncCameraSequence(CombatGameState Combat, string cameraFocusGuid, DialogCameraDistance cameraDistance, DialogCameraHeight cameraHeight, float cameraFocusTime, float cameraFocusRadius, bool isInterruptable = true, bool isCancelable = true) : base(Combat)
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

            // The countdown is loaded here rather than in the constructor, so the hold time is
            // measured from when the sequence is added.
            cameraFocusTimeLeft = cameraFocusTime;

            FocusCamera(cameraFocusGuid, cameraDistance, cameraHeight, cameraFocusRadius);
        }

        public override void OnUpdate()
        {
            base.OnUpdate();

            // Time spent moving the camera does not count. With cameraFocusTime 2 at 60 frames per
            // second, about 120 frames pass after the camera arrives before IsComplete turns true.
            if (IsCameraSequenceFinished && !IsPaused)
            {
                cameraFocusTimeLeft -= Time.deltaTime;
            }
        }

        int GetNextRevealatronIndex()
        {
            var result = nextRevealatronIndex;
            ++nextRevealatronIndex;

            return result;
        }

        public override void OnComplete()
        {
            base.OnComplete();

            ClearShownList();
            ClearCamera();
            ClearFocalPoint();

            SendCompleteMessage();
        }

        public void SetIsInterruptable(bool isInterruptable)
        {
            this.isInterruptable = isInterruptable;
        }

        public void SetIsCancelable(bool isCancelable)
        {
            this.isCancelable = isCancelable;
        }

        public void SendCompleteMessage()
        {
            Combat.MessageCenter.PublishMessage(new CameraFocusComplete(cameraFocusGuid));
        }

        public override bool IsParallelInterruptable { get { return isInterruptable; } }
        public override bool IsCancelable { get { return isCancelable; } }
        public override bool IsComplete { get { return cameraFocusTimeLeft <= 0.0f; } }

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

            if (cameraSequence != null)
            {
                cameraSequence.OnCanceled();
            }

            // Zeroing the countdown makes IsComplete true straight away, even if the camera never
            // arrived.
            cameraFocusTimeLeft = 0.0f;

            SendCompleteMessage();
        }
    }
}
