/*
 * Interpolates a pose along a list of points over a fixed time and reports the end through
 * callbacks. Each Tick runs Update, which counts timeLeft down by the frame time, turns it into a
 * progress fraction and hands both to UpdateTransform, which writes Position and Rotation. When
 * timeLeft reaches zero the state becomes Finished and onFinished fires. OnCanceled ends the
 * sequence without moving and fires onCanceled instead. Once Finished, further Tick or OnCanceled
 * calls do nothing. Save and Load carry only the state and the remaining time.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// A camera move through a list of poses over a total time: the pose is interpolated along the
    /// path each Update until the time is used up (state Finished). The camera itself is not
    /// driven here; Position and Rotation hold the pose for whoever shows it.
    /// </summary>
    public class CameraSequence
    {
        public enum CamSequenceState
        {
            Waiting,
            Moving,
            Finished
        }

        /// <summary>
        /// Stays Waiting until the first Update unless startImmediately is set; the first Update
        /// sets Moving either way, so startImmediately only changes what the state reads before
        /// that call.
        /// </summary>
        protected CamSequenceState state = CamSequenceState.Waiting;
        protected Quaternion prevRot;
        protected readonly List<PositionAndRotation> points;
        protected readonly float totalTime;
        protected readonly CameraMovementType movementType;
        protected readonly bool skippable;
        private float timeLeft;
        private readonly Transform cameraTransform;
        private readonly SequenceFinished onFinished;
        private readonly SequenceFinished onCanceled;

        public CameraSequence(Transform cameraTransform, CombatGameState combat, List<PositionAndRotation> points, float totalTime, CameraMovementType movementType, bool skippable, bool startImmediately, SequenceFinished onFinished, SequenceFinished onCanceled)
        {
            this.cameraTransform = cameraTransform;
            this.Combat = combat;
            // A null list becomes empty so UpdateTransform can read Count. A negative time is
            // clamped to zero, which makes the first Update finish at once.
            this.points = points ?? new List<PositionAndRotation>();
            this.totalTime = Mathf.Max(0f, totalTime);
            this.movementType = movementType;
            this.skippable = skippable;
            this.onFinished = onFinished;
            this.onCanceled = onCanceled;
            this.timeLeft = this.totalTime;
            // The start pose is the camera's current pose when a transform is given, else the
            // first point; with neither, Position and Rotation keep their default values.
            if (this.cameraTransform != null)
            {
                this.Position = this.cameraTransform.position;
                this.Rotation = this.cameraTransform.rotation;
            }
            else if (this.points.Count > 0)
            {
                this.Position = this.points[0].Position;
                this.Rotation = this.points[0].Rotation;
            }
            this.prevRot = this.Rotation;
            if (startImmediately)
            {
                this.state = CamSequenceState.Moving;
            }
        }

        public CombatGameState Combat { get; private set; }

        public Vector3 Position { get; protected set; }

        public Quaternion Rotation { get; protected set; }

        public bool IsFinished
        {
            get { return this.state == CamSequenceState.Finished; }
        }

        public virtual bool IsComplete
        {
            get { return this.state == CamSequenceState.Finished; }
        }

        /// <summary>
        /// Advances by the frame's time; snapping movement types jump to the end at once.
        /// </summary>
        public void Tick()
        {
            this.Update();
        }

        protected virtual void Update()
        {
            if (this.state == CamSequenceState.Finished)
            {
                return;
            }
            this.state = CamSequenceState.Moving;
            // Snapping types and a zero total skip the countdown: timeLeft becomes 0 and progress
            // 1, so the pose lands on the last point and the sequence finishes on this first call.
            if (this.movementType == CameraMovementType.SnapToStart || this.movementType == CameraMovementType.READY_MOVE || this.totalTime <= 0f)
            {
                this.timeLeft = 0f;
            }
            else
            {
                this.timeLeft = Mathf.Max(0f, this.timeLeft - Time.deltaTime);
            }
            // Progress is the used share of the time: totalTime 2 and timeLeft 1.5 give 1 - 0.75 =
            // 0.25. A zero total counts as done, so there is no division by zero.
            float progress = this.totalTime <= 0f ? 1f : 1f - this.timeLeft / this.totalTime;
            this.UpdateTransform(this.timeLeft, progress);
            // UpdateTransform runs before this check, so the final pose is already set when
            // onFinished is called.
            if (this.timeLeft <= 0f)
            {
                this.state = CamSequenceState.Finished;
                if (this.onFinished != null)
                {
                    this.onFinished();
                }
            }
        }

        /// <summary>
        /// Places the pose along the path: progress rotLerp in [0, 1] over the points.
        /// </summary>
        protected virtual void UpdateTransform(float timeLeft, float rotLerp)
        {
            if (this.points.Count == 0)
            {
                return;
            }
            this.prevRot = this.Rotation;
            // Progress is spread evenly over the segments, not by their lengths. With 5 points and
            // progress 0.3, scaled is 1.2, so the pose lies 20% of the way from point 1 to point
            // 2.
            float scaled = Mathf.Clamp01(rotLerp) * (this.points.Count - 1);
            // At progress 1, scaled equals Count - 1, so index and next are both the last point
            // and t is 0. With a single point, both are 0.
            int index = Mathf.Min((int)scaled, this.points.Count - 1);
            int next = Mathf.Min(index + 1, this.points.Count - 1);
            float t = scaled - index;
            this.Position = Vector3.Lerp(this.points[index].Position, this.points[next].Position, t);
            this.Rotation = Quaternion.Slerp(this.points[index].Rotation, this.points[next].Rotation, t);
        }

        public virtual void OnCanceled()
        {
            if (this.state == CamSequenceState.Finished)
            {
                return;
            }
            // Finished is set before the callback runs, so a callback that cancels or ticks again
            // finds nothing left to do.
            this.state = CamSequenceState.Finished;
            if (this.onCanceled != null)
            {
                this.onCanceled();
            }
        }

        public virtual int Size()
        {
            // Must match Save: one enum for the state plus one float for timeLeft.
            return ZENVORIA.Util.Serialization.StorageSpaceEnum(this.state) + ZENVORIA.Util.Serialization.STORAGE_SPACE_FLOAT;
        }

        public virtual bool ShouldSave()
        {
            return false;
        }

        public virtual void Save(SerializationStream stream)
        {
            // Load reads these two values back in the same order.
            stream.PutEnum(this.state);
            stream.PutFloat(this.timeLeft);
        }

        public virtual void Load(SerializationStream stream)
        {
            this.state = stream.GetEnum<CamSequenceState>();
            this.timeLeft = stream.GetFloat();
        }

        public virtual void LoadComplete()
        {
        }
    }
}
