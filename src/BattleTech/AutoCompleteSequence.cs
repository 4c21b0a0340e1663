/*
 * A sequence that is complete from the start and exists to call a completion callback. OnComplete
 * invokes CompletedCallback when one was supplied. It is not a valid multi-sequence child, never
 * combines with its own type, cannot be interrupted or cancelled, has size zero, allows the
 * mission to end, and is never saved, so Save and Load do nothing.
 */
using ZENVORIA;
using UnityEngine;

namespace BattleTech
{
    public class AutoCompleteSequence : SequenceBase
    {
        public AutoCompleteSequence(CombatGameState Combat, SequenceFinished CompletedCallback) : base(Combat)
        {
            this.CompletedCallback = CompletedCallback;
        }

        public override void OnAdded()
        {
            base.OnAdded();
        }

        public override void OnUpdate()
        {

        }

        public override void OnSuspend()
        {
            // There is no per-frame work, so suspending and resuming only toggle IsPaused.
            IsPaused = true;
        }

        public override void OnResume()
        {
            IsPaused = false;
        }

        public override void OnComplete()
        {
            // A null callback is allowed; completion then does nothing.
            if (CompletedCallback != null)
            {
                CompletedCallback();
            }
        }

        public override void OnCanceled()
        {

        }

        public override void OnUndo()
        {

        }

        public override bool IsComplete { get { return true; } }
        public override bool IsValidMultiSequenceChild { get { return false; } }
        public override bool AutoCombineSameType { get { return false; } }
        public override bool IsParallelInterruptable { get { return false; } }
        public override bool IsCancelable { get { return false; } }

        public override bool CanEndMission()
        {
            return true;
        }

        public override int Size()
        {
            return 0;
        }

        public override bool ShouldSave()
        {
            return false;
        }

        public override void Save(ZENVORIA.Util.SerializationStream stream)
        {
        }

        public override void Load(ZENVORIA.Util.SerializationStream stream)
        {
        }

        public override void LoadComplete()
        {
        }
    }
}
