/*
 * Base class for one combat selection mode. It holds the selected actor, its candidate targets and
 * its current target, and reports target changes on the combat's message center. OnAddToStack and
 * OnResume activate a state and recompute AllPossibleTargets through CalcPossibleTargets from the
 * preview position and rotation; OnInactivate only clears IsActive. The capability properties,
 * input hooks and CreateFiringOrders do nothing or return false by default and are meant for
 * overriding. PublishInvocation sends an invocation and keeps the sequence it produces as Orders.
 */
using System.Collections.Generic;
using UnityEngine;

namespace BattleTech.UI
{
    /// <summary>
    /// One mode of the combat HUD's selection stack (move, fire, sensor lock ...): it knows the
    /// selected unit, the candidate targets and the chosen one, and turns a confirm press into an
    /// invocation published on the combat's MessageCenter.
    /// </summary>
    public abstract class SelectionState
    {
        protected bool showHeatWarnings = true;

        /// <summary>
        /// Selection type and priority start at None, and both target lists start empty rather than
        /// null.
        /// </summary>
        protected SelectionState(CombatGameState Combat, CombatHUD HUD, CombatHUDActionButton FromButton, AbstractActor actor)
        {
            this.Combat = Combat;
            this.HUD = HUD;
            this.FromButton = FromButton;
            this.SelectedActor = actor;
            this.SelectionType = SelectionType.None;
            this.PriorityLevel = SelectionPriorityLevel.None;
            this.AllTargetedCombatants = new List<ICombatant>();
            this.AllPossibleTargets = new List<ICombatant>();
        }

        public CombatGameState Combat { get; protected set; }

        public CombatHUD HUD { get; protected set; }

        public CombatHUDActionButton FromButton { get; protected set; }

        public AbstractActor SelectedActor { get; protected set; }

        public SelectionType SelectionType { get; protected set; }

        public SelectionPriorityLevel PriorityLevel { get; protected set; }

        /// <summary>The sequence the published invocation put on the stack; null until then.</summary>
        public IStackSequence Orders { get; protected set; }

        public ICombatant TargetedCombatant { get; protected set; }

        /// <summary>
        /// With a private setter, the list made in the constructor is kept for the state's lifetime
        /// and only its contents change.
        /// </summary>
        public List<ICombatant> AllTargetedCombatants { get; private set; }

        public int AllTargetedCombatantsCount
        {
            get { return this.AllTargetedCombatants.Count; }
        }

        /// <summary>
        /// RefreshPossibleTargets replaces this list instead of clearing it, so a caller holding
        /// the old list keeps stale contents.
        /// </summary>
        public List<ICombatant> AllPossibleTargets { get; protected set; }

        public bool HasTarget
        {
            get { return this.TargetedCombatant != null; }
        }

        /// <summary>True between OnAddToStack/OnResume and OnInactivate.</summary>
        public bool IsActive { get; private set; }

        /// <summary>
        /// Null when the HUD or its selection handler is missing; it is passed to
        /// CalcPossibleTargets, whose base version ignores it.
        /// </summary>
        protected FiringPreviewManager FiringPreview
        {
            get { return (this.HUD != null && this.HUD.SelectionHandler != null) ? this.HUD.SelectionHandler.FiringPreview : null; }
        }

        /// <summary>Enemies of the selected unit that its team has detected (sensors or sight).</summary>
        protected List<AbstractActor> AllDetectedEnemies
        {
            // Returns a fresh empty list when no actor is selected, so callers can loop without a
            // null check.
            get { return this.SelectedActor != null ? this.SelectedActor.GetDetectedEnemyUnits() : new List<AbstractActor>(); }
        }

        public virtual bool ConsumesMovement
        {
            get { return false; }
        }

        public virtual bool ConsumesFiring
        {
            get { return false; }
        }

        public virtual bool IsPositionLocked
        {
            get { return false; }
        }

        public virtual bool CanBackOut
        {
            get { return false; }
        }

        public virtual bool NeedsCalledShot
        {
            get { return false; }
        }

        public virtual bool HasCalledShot
        {
            get { return false; }
        }

        /// <summary>
        /// The point targets are measured from: the actor's current position by default, or the
        /// origin with no actor. Because it is virtual, states that preview a move can override it
        /// together with PreviewRot.
        /// </summary>
        public virtual Vector3 PreviewPos
        {
            get { return this.SelectedActor != null ? this.SelectedActor.CurrentPosition : Vector3.zero; }
        }

        public virtual Quaternion PreviewRot
        {
            get { return this.SelectedActor != null ? this.SelectedActor.CurrentRotation : Quaternion.identity; }
        }

        public virtual int ProjectedHeatForState
        {
            get { return 0; }
        }

        public virtual bool CanActorUseThisState(AbstractActor actor)
        {
            // Missing or dead actors are refused; overrides can add further conditions.
            return actor != null && !actor.IsDead;
        }

        public virtual void BackOut()
        {
        }

        public virtual void OnAddToStack()
        {
            this.IsActive = true;
            // Targets are recomputed on activation because the unit or its enemies may have
            // changed since the state was built.
            this.RefreshPossibleTargets();
        }

        public virtual void OnInactivate()
        {
            // Target lists are left as they are; OnResume recomputes them.
            this.IsActive = false;
        }

        public virtual void OnResume()
        {
            this.IsActive = true;
            this.RefreshPossibleTargets();
        }

        public virtual bool ProcessClickedCombatant(ICombatant combatant)
        {
            return false;
        }

        public virtual bool ProcessPressedButton(string button)
        {
            return false;
        }

        public virtual bool ProcessLeftClick(Vector3 worldPos)
        {
            return false;
        }

        /// <summary>Chooses the target and tells the combat (ActorTargetedMessage).</summary>
        public virtual void SetTargetedCombatant(ICombatant target)
        {
            this.TargetedCombatant = target;
            if (target != null && this.Combat != null)
            {
                // Only a non-null target is announced; passing null clears TargetedCombatant
                // without a message, unlike ClearTargetedActor.
                this.Combat.MessageCenter.PublishMessage(new ActorTargetedMessage(target.GUID));
            }
        }

        /// <summary>Drops the target, if any, and tells the combat (TargetClearedMessage).</summary>
        protected virtual void ClearTargetedActor()
        {
            // The old target is read before clearing so its GUID can go into the message.
            ICombatant target = this.TargetedCombatant;
            this.TargetedCombatant = null;
            if (target != null && this.Combat != null)
            {
                this.Combat.MessageCenter.PublishMessage(new TargetClearedMessage(target.GUID));
            }
        }

        /// <summary>A target that died or left is let go of.</summary>
        public virtual void OnCombatantRemoved(ICombatant combatant)
        {
            // Both removals are harmless when the combatant is absent, because List.Remove then
            // just returns false.
            this.AllPossibleTargets.Remove(combatant);
            this.AllTargetedCombatants.Remove(combatant);
            // Compared by reference, so only the exact object currently targeted is cleared.
            if (this.TargetedCombatant == combatant)
            {
                this.ClearTargetedActor();
            }
        }

        public virtual void RefreshPossibleTargets()
        {
            if (this.SelectedActor == null)
            {
                // A new empty list, not null, so Count and loops stay valid.
                this.AllPossibleTargets = new List<ICombatant>();
                return;
            }
            // Uses the preview pose, not the actor's stored one, so an override of PreviewPos or
            // PreviewRot changes the targets.
            this.AllPossibleTargets = this.CalcPossibleTargets(this.FiringPreview, this.SelectedActor, this.PreviewPos, this.PreviewRot);
        }

        /// <summary>Default candidates: the living enemies the unit can see.</summary>
        public virtual List<ICombatant> CalcPossibleTargets(FiringPreviewManager firingPreview, AbstractActor actor, Vector3 position, Quaternion rotation)
        {
            List<ICombatant> list = new List<ICombatant>();
            // Only visible enemies count here, not those merely detected (see AllDetectedEnemies);
            // this default ignores position, rotation and firingPreview, and needs a non-null
            // actor.
            List<AbstractActor> visible = actor.GetVisibleEnemyUnits();
            for (int i = 0; i < visible.Count; i++)
            {
                if (!visible[i].IsDead)
                {
                    list.Add(visible[i]);
                }
            }
            return list;
        }

        protected virtual bool CreateFiringOrders(string button)
        {
            return false;
        }

        /// <summary>
        /// Publishes the invocation; the sequence it adds to the stack (AddSequenceToStackMessage,
        /// published while it is handled) becomes this state's Orders.
        /// </summary>
        protected void PublishInvocation(MessageCenter messageCenter, MessageCenterMessage invocation)
        {
            // Subscribed only around the PublishMessage call below, so only a sequence added while
            // the invocation is handled can become Orders.
            ReceiveMessageCenterMessage receiveMessage = delegate(MessageCenterMessage message)
            {
                AddSequenceToStackMessage addSequenceToStackMessage = message as AddSequenceToStackMessage;
                // The Orders == null check keeps the first sequence when several are added, and
                // never overwrites an Orders set earlier.
                if (addSequenceToStackMessage != null && this.Orders == null)
                {
                    this.Orders = addSequenceToStackMessage.sequence;
                }
            };
            messageCenter.AddSubscriber(MessageCenterMessageType.AddSequenceToStackMessage, receiveMessage);
            messageCenter.PublishMessage(invocation);
            // Removed at once so that later, unrelated sequences do not become this state's
            // Orders.
            messageCenter.RemoveSubscriber(MessageCenterMessageType.AddSequenceToStackMessage, receiveMessage);
            if (this.HUD != null && this.HUD.SelectionHandler != null)
            {
                // The handler is told after Orders has been captured, so it sees Orders, which is
                // null if no sequence was added.
                this.HUD.SelectionHandler.OnInvocationPublished(this, invocation);
            }
        }
    }
}
