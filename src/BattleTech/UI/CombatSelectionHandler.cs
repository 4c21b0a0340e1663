using System.Collections.Generic;
using UnityEngine;

namespace BattleTech.UI
{
    /// <summary>
    /// The combat HUD's selection: the selected unit of the local player and a stack of
    /// SelectionStates (the top one is active). It follows the combat's messages: a new phase
    /// clears the stack, a destroyed unit is let go of.
    /// </summary>
    public class CombatSelectionHandler
    {
        private readonly List<SelectionState> selectionStack = new List<SelectionState>();
        private bool subscribed;

        public CombatSelectionHandler(CombatGameState combat, CombatHUD hud)
        {
            this.Combat = combat;
            this.HUD = hud;
            this.FiringPreview = new FiringPreviewManager(combat);
        }

        public CombatGameState Combat { get; private set; }

        public CombatHUD HUD { get; private set; }

        public FiringPreviewManager FiringPreview { get; private set; }

        public AbstractActor SelectedActor { get; private set; }

        /// <summary>The target chosen through TrySelectTarget (the active state keeps its own).</summary>
        public ICombatant SelectedTarget { get; private set; }

        /// <summary>The last invocation a state published (AttackInvocation, SensorLockInvocation ...).</summary>
        public MessageCenterMessage LastInvocation { get; private set; }

        public SelectionState ActiveState
        {
            get { return this.selectionStack.Count > 0 ? this.selectionStack[this.selectionStack.Count - 1] : null; }
        }

        public int ProjectedHeatForState
        {
            get { return this.ActiveState != null ? this.ActiveState.ProjectedHeatForState : 0; }
        }

        public void Subscribe(bool subscribe)
        {
            if (this.Combat == null || this.subscribed == subscribe)
            {
                return;
            }
            this.subscribed = subscribe;
            this.Combat.MessageCenter.Subscribe(MessageCenterMessageType.OnPhaseBegin, new ReceiveMessageCenterMessage(this.OnPhaseBegin), subscribe);
            this.Combat.MessageCenter.Subscribe(MessageCenterMessageType.OnActorDestroyed, new ReceiveMessageCenterMessage(this.OnActorDestroyed), subscribe);
        }

        /// <summary>
        /// Selects a living unit of the local player's team. Changing units clears the stack and
        /// publishes ActorDeselectedMessage then ActorSelectedMessage.
        /// </summary>
        public bool TrySelectActor(AbstractActor actor)
        {
            if (actor == null || actor.IsDead)
            {
                return false;
            }
            if (this.Combat != null && this.Combat.LocalPlayerTeam != null && actor.team != this.Combat.LocalPlayerTeam)
            {
                return false;
            }
            if (actor == this.SelectedActor)
            {
                return true;
            }
            this.DeselectActor();
            this.SelectedActor = actor;
            if (this.Combat != null)
            {
                this.Combat.MessageCenter.PublishMessage(new ActorSelectedMessage(actor.GUID));
            }
            return true;
        }

        public void DeselectActor()
        {
            this.ClearSelectionStack();
            this.SelectedTarget = null;
            AbstractActor actor = this.SelectedActor;
            this.SelectedActor = null;
            if (actor != null && this.Combat != null)
            {
                this.Combat.MessageCenter.PublishMessage(new ActorDeselectedMessage(actor.GUID));
            }
        }

        /// <summary>
        /// A target must be a living combatant that is not on the selected unit's team (any living
        /// combatant while no unit is selected).
        /// </summary>
        public bool TrySelectTarget(ICombatant target)
        {
            if (target == null || target.IsDead)
            {
                return false;
            }
            if (this.SelectedActor != null && target.team == this.SelectedActor.team)
            {
                return false;
            }
            this.SelectedTarget = target;
            return true;
        }

        /// <summary>
        /// Pushes a state for the selected unit: the one below is inactivated, the new one added.
        /// Refused without a selected unit or when the unit can't use the state.
        /// </summary>
        public bool AddState(SelectionState state)
        {
            if (state == null || this.SelectedActor == null || !state.CanActorUseThisState(this.SelectedActor))
            {
                return false;
            }
            SelectionState previous = this.ActiveState;
            if (previous != null)
            {
                previous.OnInactivate();
            }
            this.selectionStack.Add(state);
            state.OnAddToStack();
            return true;
        }

        public void RemoveTopState()
        {
            SelectionState top = this.ActiveState;
            if (top == null)
            {
                return;
            }
            this.selectionStack.RemoveAt(this.selectionStack.Count - 1);
            top.OnInactivate();
            if (this.ActiveState != null)
            {
                this.ActiveState.OnResume();
            }
        }

        /// <summary>One step back: the active state backs out if it can, else it leaves the stack.</summary>
        public bool BackOut()
        {
            SelectionState top = this.ActiveState;
            if (top == null)
            {
                return false;
            }
            if (top.CanBackOut)
            {
                top.BackOut();
            }
            else
            {
                this.RemoveTopState();
            }
            return true;
        }

        public void ClearSelectionStack()
        {
            while (this.selectionStack.Count > 0)
            {
                SelectionState top = this.selectionStack[this.selectionStack.Count - 1];
                this.selectionStack.RemoveAt(this.selectionStack.Count - 1);
                top.OnInactivate();
            }
        }

        public bool ProcessClickedCombatant(ICombatant combatant)
        {
            return this.ActiveState != null && this.ActiveState.ProcessClickedCombatant(combatant);
        }

        public bool ProcessPressedButton(string button)
        {
            return this.ActiveState != null && this.ActiveState.ProcessPressedButton(button);
        }

        public bool ProcessLeftClick(Vector3 worldPos)
        {
            return this.ActiveState != null && this.ActiveState.ProcessLeftClick(worldPos);
        }

        public void OnInvocationPublished(SelectionState state, MessageCenterMessage invocation)
        {
            this.LastInvocation = invocation;
        }

        private void OnPhaseBegin(MessageCenterMessage message)
        {
            this.DeselectActor();
        }

        private void OnActorDestroyed(MessageCenterMessage message)
        {
            ActorDestroyedMessage destroyed = message as ActorDestroyedMessage;
            if (destroyed == null)
            {
                return;
            }
            if (this.SelectedActor != null && this.SelectedActor.GUID == destroyed.DestroyedGuid)
            {
                this.DeselectActor();
                return;
            }
            if (this.SelectedTarget != null && this.SelectedTarget.GUID == destroyed.DestroyedGuid)
            {
                this.SelectedTarget = null;
            }
            for (int i = 0; i < this.selectionStack.Count; i++)
            {
                List<ICombatant> candidates = this.selectionStack[i].AllPossibleTargets;
                for (int j = candidates.Count - 1; j >= 0; j--)
                {
                    if (candidates[j].GUID == destroyed.DestroyedGuid)
                    {
                        this.selectionStack[i].OnCombatantRemoved(candidates[j]);
                    }
                }
                if (this.selectionStack[i].TargetedCombatant != null && this.selectionStack[i].TargetedCombatant.GUID == destroyed.DestroyedGuid)
                {
                    this.selectionStack[i].OnCombatantRemoved(this.selectionStack[i].TargetedCombatant);
                }
            }
        }
    }
}
