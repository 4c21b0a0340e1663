/*
 * Gives every stack sequence its shared state and default behaviour, and subclasses override only
 * what differs. A sequence starts valid and unpaused; OnAdded makes a sequence with no root its
 * own root, OnSuspend and OnResume set and clear IsPaused, and OnComplete fires CompletedCallback.
 * Size, Save and Load agree on the same record of two ints, SequenceGUID then MessageIndex. A
 * subclass that adds saved data has to extend all three the same way.
 */
using System;
using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// Base of the stack sequences (the ordered actions the StackManager runs one frame at a
    /// time): identity on the stack, pause state and the callback run when the sequence is done.
    /// The defaults describe a sequence that completes at once and is not saved.
    /// </summary>
    public abstract class SequenceBase : IStackSequence
    {
        protected SequenceBase(CombatGameState combat)
        {
            this.Combat = combat;
            this.IsValid = true;
        }

        public CombatGameState Combat { get; protected set; }

        public int SequenceGUID { get; set; }

        public int RootSequenceGUID { get; set; }

        public int MessageIndex { get; set; }

        public bool IsValid { get; set; }

        public bool IsPaused { get; set; }

        public SequenceFinished CompletedCallback { get; set; }

        public virtual bool IsComplete
        {
            get { return true; }
        }

        public virtual bool IsValidMultiSequenceChild
        {
            get { return false; }
        }

        public virtual Type DesiredParentType
        {
            get { return null; }
        }

        public virtual bool AutoCombineSameType
        {
            get { return false; }
        }

        public virtual bool IsParallelInterruptable
        {
            get { return false; }
        }

        public virtual bool IsCancelable
        {
            get { return false; }
        }

        public virtual void OnAdded()
        {
            // A root of 0 means nothing set it before the sequence was added, so the sequence
            // becomes its own root. A sequence whose RootSequenceGUID was set earlier keeps that
            // value.
            if (this.RootSequenceGUID == 0)
            {
                this.RootSequenceGUID = this.SequenceGUID;
            }
        }

        public virtual void OnUpdate()
        {
        }

        public virtual void OnSuspend()
        {
            this.IsPaused = true;
        }

        public virtual void OnResume()
        {
            this.IsPaused = false;
        }

        /// <summary>
        /// Runs the completion callback once.
        /// </summary>
        public virtual void OnComplete()
        {
            // The callback is cleared before it is called. A second OnComplete, or one reached
            // from inside the callback, therefore finds null and does nothing.
            SequenceFinished callback = this.CompletedCallback;
            this.CompletedCallback = null;
            if (callback != null)
            {
                callback();
            }
        }

        public virtual void OnCanceled()
        {
        }

        public virtual void OnUndo()
        {
        }

        public virtual bool Contains(IStackSequence sequence)
        {
            return sequence == this;
        }

        public virtual bool CanEndMission()
        {
            return true;
        }

        public virtual int Size()
        {
            // Two ints, matching the SequenceGUID and MessageIndex that Save writes.
            return 2 * ZENVORIA.Util.Serialization.STORAGE_SPACE_INT;
        }

        public virtual bool ShouldSave()
        {
            return false;
        }

        public virtual void Save(SerializationStream stream)
        {
            // Load reads these two ints back in the same order. A subclass override that calls the
            // base has to keep this order on both sides and add its own bytes to Size.
            stream.PutInt(this.SequenceGUID);
            stream.PutInt(this.MessageIndex);
        }

        public virtual void Load(SerializationStream stream)
        {
            this.SequenceGUID = stream.GetInt();
            this.MessageIndex = stream.GetInt();
        }

        public virtual void LoadComplete()
        {
        }
    }
}
