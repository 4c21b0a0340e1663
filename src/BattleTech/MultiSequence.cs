/*
 * Runs its child sequences side by side inside a single stack sequence and forwards every
 * lifecycle call (update, suspend, resume, complete, cancel, undo) to each child still listed.
 * OnUpdate ticks any camera move, then updates the children and drops each one as it completes.
 * Subclasses call FocusCamera to build a CameraSequence aimed at a combatant or encounter object,
 * and collect nearby actors' GUIDs into shownList. ClearCamera, ClearFocalPoint and ClearShownList
 * reset that shared state. Completion waits on both the child list and the camera.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// A sequence made of child sequences that run together, with an optional camera move to a
    /// focus object. It is complete when every child is complete and the camera has arrived.
    /// </summary>
    public class MultiSequence : SequenceBase
    {
        /// <summary>
        /// Passed to CameraSequence as the duration of every focus move.
        /// </summary>
        private const float focusCameraMoveTime = 1.5f;

        /// <summary>
        /// Children leave this list once complete, so it holds only unfinished children after an
        /// update.
        /// </summary>
        public List<IStackSequence> childSequences = new List<IStackSequence>();

        protected CameraSequence cameraSequence;

        /// <summary>
        /// The point the camera looks at while it is focused.
        /// </summary>
        protected Vector3? focalPoint;

        /// <summary>
        /// The GUIDs of units revealed for the camera focus, hidden again by ClearShownList.
        /// </summary>
        protected List<string> shownList = new List<string>();

        public MultiSequence(CombatGameState combat) : base(combat)
        {
        }

        public bool IsCameraSequenceFinished
        {
            // Having no camera move counts as finished, so sequences without a focus are gated by
            // their children alone.
            get { return this.cameraSequence == null || this.cameraSequence.IsFinished; }
        }

        public override bool IsComplete
        {
            get
            {
                // With no children left, completion depends on the camera alone.
                for (int i = 0; i < this.childSequences.Count; i++)
                {
                    if (!this.childSequences[i].IsComplete)
                    {
                        return false;
                    }
                }
                return this.IsCameraSequenceFinished;
            }
        }

        public void AddChildSequence(IStackSequence sequence)
        {
            // Null and already-added sequences are ignored, so each child is updated once per
            // frame.
            if (sequence == null || this.childSequences.Contains(sequence))
            {
                return;
            }
            // Children share the outermost sequence's GUID. If this sequence has no root (0), it
            // is itself the root, so nested multi sequences all report the same root.
            sequence.RootSequenceGUID = this.RootSequenceGUID != 0 ? this.RootSequenceGUID : this.SequenceGUID;
            this.childSequences.Add(sequence);
            // OnAdded runs after the child is in the list, so the child is already reachable
            // through Contains when it starts.
            sequence.OnAdded();
        }

        /// <summary>
        /// Updates the camera, then every child still running; finished children complete and
        /// leave the list.
        /// </summary>
        public override void OnUpdate()
        {
            base.OnUpdate();
            // A paused multi sequence freezes its camera move, while its children check their own
            // pause flags.
            if (this.cameraSequence != null && !this.IsPaused)
            {
                this.cameraSequence.Tick();
            }
            for (int i = 0; i < this.childSequences.Count; i++)
            {
                IStackSequence child = this.childSequences[i];
                if (!child.IsComplete && !child.IsPaused)
                {
                    child.OnUpdate();
                }
                // A child that was already complete is removed too. The i-- keeps the loop on the
                // element that shifted into slot i, and the removal happens before OnComplete so
                // that the child is no longer listed when it finishes.
                if (child.IsComplete)
                {
                    this.childSequences.RemoveAt(i);
                    i--;
                    child.OnComplete();
                }
            }
        }

        public override void OnSuspend()
        {
            base.OnSuspend();
            for (int i = 0; i < this.childSequences.Count; i++)
            {
                this.childSequences[i].OnSuspend();
            }
        }

        public override void OnResume()
        {
            base.OnResume();
            for (int i = 0; i < this.childSequences.Count; i++)
            {
                this.childSequences[i].OnResume();
            }
        }

        public override void OnComplete()
        {
            // Children still running are completed before the base, and clearing the list stops a
            // second completion.
            for (int i = 0; i < this.childSequences.Count; i++)
            {
                this.childSequences[i].OnComplete();
            }
            this.childSequences.Clear();
            base.OnComplete();
        }

        public override void OnCanceled()
        {
            // Cancel runs the base first, then the children, the reverse of OnComplete's order.
            base.OnCanceled();
            for (int i = 0; i < this.childSequences.Count; i++)
            {
                this.childSequences[i].OnCanceled();
            }
            this.childSequences.Clear();
        }

        public override void OnUndo()
        {
            base.OnUndo();
            // Children are undone from last added to first, so later children are rolled back
            // before earlier ones.
            for (int i = this.childSequences.Count - 1; i >= 0; i--)
            {
                this.childSequences[i].OnUndo();
            }
        }

        public override bool Contains(IStackSequence sequence)
        {
            // The search recurses into each child, so a sequence nested at any depth is found.
            if (base.Contains(sequence))
            {
                return true;
            }
            for (int i = 0; i < this.childSequences.Count; i++)
            {
                if (this.childSequences[i] == sequence || this.childSequences[i].Contains(sequence))
                {
                    return true;
                }
            }
            return false;
        }

        public override bool CanEndMission()
        {
            // A single child that refuses blocks the mission end; an empty list allows it.
            for (int i = 0; i < this.childSequences.Count; i++)
            {
                if (!this.childSequences[i].CanEndMission())
                {
                    return false;
                }
            }
            return true;
        }

        //--------------------------------------------------------------------------------------------
        // Camera
        //--------------------------------------------------------------------------------------------
        /// <summary>
        /// Moves the camera to look at the object of that GUID (a combatant or an encounter object)
        /// from the given distance and height; units within revealRadius of it are shown.
        /// </summary>
        protected void FocusCamera(string focusGuid, DialogCameraDistance distance, DialogCameraHeight height, float revealRadius)
        {
            Vector3? target = this.FindFocusPosition(focusGuid);
            // If the GUID resolves to nothing, the previous camera move and focal point stay in
            // place.
            if (!target.HasValue)
            {
                return;
            }
            this.focalPoint = target.Value;
            float back;
            // Medium gives back 120, and the default height then gives up 0.7 × 120 = 84, placing
            // the camera at target + (0, 84, -120). Any distance other than Close or Medium uses
            // 200.
            switch (distance)
            {
                case DialogCameraDistance.Close:
                    back = 60f;
                    break;
                case DialogCameraDistance.Medium:
                    back = 120f;
                    break;
                default:
                    back = 200f;
                    break;
            }
            float up;
            switch (height)
            {
                case DialogCameraHeight.Low:
                    up = 0.35f * back;
                    break;
                case DialogCameraHeight.High:
                    up = 1.2f * back;
                    break;
                default:
                    up = 0.7f * back;
                    break;
            }
            Vector3 cameraPosition = target.Value + new Vector3(0f, up, -back);
            // Points the camera from its offset position straight at the focus.
            Quaternion cameraRotation = Quaternion.LookRotation(target.Value - cameraPosition);
            List<PositionAndRotation> points = new List<PositionAndRotation>
            {
                new PositionAndRotation(cameraPosition, cameraRotation, this.Combat.Constants)
            };
            // Replaces any earlier camera move, and IsComplete now waits for this one to finish.
            this.cameraSequence = new CameraSequence(null, this.Combat, points, focusCameraMoveTime, CameraMovementType.Default, true, true, null, null);
            // A radius of zero or less records no actors.
            if (revealRadius > 0f)
            {
                List<AbstractActor> actors = this.Combat.AllActors;
                for (int i = 0; i < actors.Count; i++)
                {
                    // Only the actors' GUIDs are recorded here, and a GUID already in shownList is
                    // not added again.
                    if (Vector3.Distance(actors[i].CurrentPosition, target.Value) <= revealRadius && !this.shownList.Contains(actors[i].GUID))
                    {
                        this.shownList.Add(actors[i].GUID);
                    }
                }
            }
        }

        protected void FocusCamera(DialogueContent content, string dialogueGuid)
        {
            // Content without a camera focus GUID leaves the camera as it is.
            if (content == null || content.cameraFocus == null || !content.cameraFocus.HasGuid)
            {
                return;
            }
            this.FocusCamera(content.cameraFocus.EncounterObjectGuid, content.cameraDistance, content.cameraHeight, content.GetRevealRadius());
        }

        private Vector3? FindFocusPosition(string focusGuid)
        {
            if (this.Combat == null || string.IsNullOrEmpty(focusGuid))
            {
                return null;
            }
            // Combatants are searched before encounter objects, so a GUID matching both resolves
            // to the combatant's position.
            ICombatant combatant = this.Combat.FindCombatantByGUID(focusGuid);
            if (combatant != null)
            {
                return combatant.CurrentPosition;
            }
            EncounterObjectGameLogic encounterObject = this.Combat.ItemRegistry.GetItemByGUID<EncounterObjectGameLogic>(focusGuid);
            if (encounterObject != null)
            {
                return encounterObject.Position;
            }
            return null;
        }

        protected void ClearCamera()
        {
            // With no camera move, IsCameraSequenceFinished becomes true at once, so completion no
            // longer waits on the camera.
            this.cameraSequence = null;
        }

        protected void ClearFocalPoint()
        {
            this.focalPoint = null;
        }

        protected void ClearShownList()
        {
            // Only the recorded GUIDs are dropped.
            this.shownList.Clear();
        }
    }
}
