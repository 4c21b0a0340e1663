using System.Collections.Generic;

namespace BattleTech
{
    /// <summary>
    /// Runs the combat's sequences (moves, attacks, camera and dialog sequences ...). Sequences
    /// arrive through AddSequenceToStackMessage (pushed on the stack; the top one runs, the one
    /// below is suspended), AddParallelSequenceToStackMessage (runs beside the stack) and
    /// AddSequenceListToStackMessage. A finished sequence is popped, its CompletedCallback is
    /// called and SequenceCompleteMessage is published.
    /// </summary>
    public class StackManager
    {
        private readonly CombatGameState combat;
        private readonly List<IStackSequence> sequenceStack = new List<IStackSequence>();
        private readonly List<IStackSequence> parallelStack = new List<IStackSequence>();
        private int nextSequenceGUID = 1;

        public StackManager(CombatGameState combat)
        {
            this.combat = combat;
            this.Subscribe(true);
        }

        /// <summary>The stack, bottom first.</summary>
        public List<IStackSequence> DEBUG_SequenceStack
        {
            get { return this.sequenceStack; }
        }

        public List<IStackSequence> ParallelStack
        {
            get { return this.parallelStack; }
        }

        /// <summary>
        /// Time step for effects that progress through an attack (flamers): the frame's delta
        /// time, scaled by nothing else while no time dilation exists.
        /// </summary>
        public float GetProgressiveAttackDeltaTime(float t)
        {
            return UnityEngine.Time.deltaTime;
        }

        public bool IsAnyOrderActive
        {
            get { return this.sequenceStack.Count > 0 || this.parallelStack.Count > 0; }
        }

        public IStackSequence TopSequence
        {
            get { return this.sequenceStack.Count > 0 ? this.sequenceStack[this.sequenceStack.Count - 1] : null; }
        }

        public void Subscribe(bool subscribe)
        {
            MessageCenter messageCenter = this.combat.MessageCenter;
            if (messageCenter == null)
            {
                return;
            }
            messageCenter.Subscribe(MessageCenterMessageType.AddSequenceToStackMessage, this.OnAddSequenceToStack, subscribe);
            messageCenter.Subscribe(MessageCenterMessageType.AddParallelSequenceToStackMessage, this.OnAddParallelSequenceToStack, subscribe);
            messageCenter.Subscribe(MessageCenterMessageType.AddSequenceListToStackMessage, this.OnAddSequenceListToStack, subscribe);
        }

        /// <summary>Finds a running sequence (or one nested in a running multi-sequence).</summary>
        public IStackSequence FindStackSequence(int sequenceGUID)
        {
            for (int i = 0; i < this.sequenceStack.Count; i++)
            {
                if (this.sequenceStack[i].SequenceGUID == sequenceGUID)
                {
                    return this.sequenceStack[i];
                }
            }
            for (int i = 0; i < this.parallelStack.Count; i++)
            {
                if (this.parallelStack[i].SequenceGUID == sequenceGUID)
                {
                    return this.parallelStack[i];
                }
            }
            return null;
        }

        public bool Contains(IStackSequence sequence)
        {
            for (int i = 0; i < this.sequenceStack.Count; i++)
            {
                if (this.sequenceStack[i] == sequence || this.sequenceStack[i].Contains(sequence))
                {
                    return true;
                }
            }
            return this.parallelStack.Contains(sequence);
        }

        private void OnAddSequenceToStack(MessageCenterMessage message)
        {
            AddSequenceToStackMessage addMessage = message as AddSequenceToStackMessage;
            if (addMessage == null || addMessage.sequence == null)
            {
                return;
            }
            this.InsertSequenceToStack(addMessage.sequence);
        }

        private void OnAddParallelSequenceToStack(MessageCenterMessage message)
        {
            AddSequenceToStackMessage addMessage = message as AddSequenceToStackMessage;
            if (addMessage == null || addMessage.sequence == null)
            {
                return;
            }
            this.AddParallelSequence(addMessage.sequence);
        }

        private void OnAddSequenceListToStack(MessageCenterMessage message)
        {
            AddSequenceListToStackMessage listMessage = message as AddSequenceListToStackMessage;
            if (listMessage == null || listMessage.sequences == null)
            {
                return;
            }
            // The first of the list runs first, so it goes on the stack last.
            for (int i = listMessage.sequences.Length - 1; i >= 0; i--)
            {
                if (listMessage.sequences[i] != null)
                {
                    this.InsertSequenceToStack(listMessage.sequences[i]);
                }
            }
        }

        private void AssignGUID(IStackSequence sequence)
        {
            if (sequence.SequenceGUID <= 0)
            {
                sequence.SequenceGUID = this.nextSequenceGUID++;
            }
            else if (sequence.SequenceGUID >= this.nextSequenceGUID)
            {
                this.nextSequenceGUID = sequence.SequenceGUID + 1;
            }
        }

        /// <summary>Pushes a sequence; the one it covers is suspended until it finishes.</summary>
        public void InsertSequenceToStack(IStackSequence sequence)
        {
            this.AssignGUID(sequence);
            IStackSequence top = this.TopSequence;
            if (top != null)
            {
                top.OnSuspend();
            }
            this.sequenceStack.Add(sequence);
            sequence.OnAdded();
        }

        public void AddParallelSequence(IStackSequence sequence)
        {
            this.AssignGUID(sequence);
            this.parallelStack.Add(sequence);
            sequence.OnAdded();
        }

        /// <summary>
        /// One frame: the top of the stack and every parallel sequence update; finished ones are
        /// removed and reported.
        /// </summary>
        public void Update()
        {
            IStackSequence top = this.TopSequence;
            if (top != null && !top.IsPaused)
            {
                top.OnUpdate();
            }
            for (int i = 0; i < this.parallelStack.Count; i++)
            {
                if (!this.parallelStack[i].IsPaused)
                {
                    this.parallelStack[i].OnUpdate();
                }
            }
            this.RemoveCompleted();
        }

        private void RemoveCompleted()
        {
            for (int i = this.parallelStack.Count - 1; i >= 0; i--)
            {
                IStackSequence sequence = this.parallelStack[i];
                if (sequence.IsComplete)
                {
                    this.parallelStack.RemoveAt(i);
                    this.FinishSequence(sequence);
                }
            }
            while (this.sequenceStack.Count > 0)
            {
                IStackSequence top = this.TopSequence;
                if (!top.IsComplete)
                {
                    break;
                }
                this.sequenceStack.RemoveAt(this.sequenceStack.Count - 1);
                this.FinishSequence(top);
                IStackSequence resumed = this.TopSequence;
                if (resumed != null)
                {
                    resumed.OnResume();
                }
            }
        }

        private void FinishSequence(IStackSequence sequence)
        {
            // The callback runs once, here: taken off first so a sequence's own OnComplete
            // (AutoCompleteSequence calls it too) does not run it a second time.
            SequenceFinished callback = sequence.CompletedCallback;
            sequence.CompletedCallback = null;
            sequence.OnComplete();
            if (callback != null)
            {
                callback();
            }
            if (this.combat.MessageCenter != null)
            {
                this.combat.MessageCenter.PublishMessage(new SequenceCompleteMessage(sequence));
            }
        }

        /// <summary>Cancels every cancelable sequence (the mission ending, combat shutting down).</summary>
        public void CancelAll()
        {
            List<IStackSequence> all = new List<IStackSequence>(this.sequenceStack);
            all.AddRange(this.parallelStack);
            for (int i = all.Count - 1; i >= 0; i--)
            {
                if (all[i].IsCancelable)
                {
                    all[i].OnCanceled();
                    this.sequenceStack.Remove(all[i]);
                    this.parallelStack.Remove(all[i]);
                }
            }
        }
    }
}
