using System.Collections.Generic;
using System.Text;
using BattleTech.Serialization;
using UnityEngine;

namespace BattleTech
{
    /// <summary>
    /// A team whose units are played by their behaviour trees. When one of its units is to act,
    /// ThinkForUnit runs the unit's tree until it yields an order, and IssueOrderForUnit turns that
    /// order into the combat's invocation and publishes it through the combat's MessageCenter.
    /// </summary>
    [SerializableContract("AITeam")]
    public class AITeam : Team
    {
        public Dictionary<Lance, AbstractActor> DesignatedTargetForLance = new Dictionary<Lance, AbstractActor>();

        /// <summary>
        /// Inspiration is claimed when a unit's gain exceeds InspirationTargetDamage less this
        /// fraction of it.
        /// </summary>
        public float InspirationWindow = 0.2f;

        public float InspirationTargetDamage = 100.0f;

        public bool ThinksOnThisMachine = true;

        private readonly StringBuilder teamLog = new StringBuilder();

        private readonly List<AbstractActor> interruptUnitsToAct = new List<AbstractActor>();

        /// <summary>
        /// A unit whose activation runs longer than this many orders is made to brace.
        /// </summary>
        public const int MaxOrdersPerActivation = 4;

        private AbstractActor actingUnit;

        private int ordersForActingUnit;

        public AITeam()
        {
        }

        public AITeam(CombatGameState combat, string guid, string name, TeamController teamController, Faction faction)
            : base(combat, guid, name, teamController, faction)
        {
        }

        public AITeam(CombatGameState combat, TeamDefinition definition)
            : base(combat, definition)
        {
        }

        public string TeamLog
        {
            get { return this.teamLog.ToString(); }
        }

        public void Log(string info)
        {
            this.teamLog.AppendLine(info);
        }

        public float GetInspirationWindow()
        {
            return this.InspirationWindow;
        }

        public float GetInspirationTargetDamage()
        {
            return this.InspirationTargetDamage;
        }

        /// <summary>
        /// Runs the unit's tree once. Returns the order when the tree is done (null when it is still
        /// Running or failed without an order).
        /// </summary>
        public OrderInfo ThinkForUnit(AbstractActor unit, out BehaviorTreeResults results)
        {
            if (unit.BehaviorTree == null)
            {
                unit.SetBehaviorTree(BehaviorTreeIDEnum.CoreAITree);
            }
            this.behaviorTreeLogString = string.Empty;
            results = unit.BehaviorTree.Update();
            if (results == null)
            {
                AIUtil.LogAI("behaviour tree failed with an error; bracing", unit);
                return new OrderInfo(OrderType.Brace);
            }
            if (results.nodeState == BehaviorNodeState.Running)
            {
                return null;
            }
            if (results.orderInfo == null)
            {
                return new OrderInfo(OrderType.Brace);
            }
            return results.orderInfo;
        }

        /// <summary>
        /// Thinks for the unit and publishes the resulting invocation. False while the tree is still
        /// Running: call again on a later update.
        /// </summary>
        public bool IssueOrderForUnit(AbstractActor unit)
        {
            BehaviorTreeResults results;
            OrderInfo order = this.ThinkForUnit(unit, out results);
            if (order == null)
            {
                return false;
            }
            if (order is MovementOrderInfo && unit.HasMovedThisRound)
            {
                // One move per activation: a tree that asks for another ends the activation.
                order = new OrderInfo(OrderType.Brace);
            }
            AIUtil.LogAI(string.Format("order: {0}", order), unit);
            InvocationMessage invocation = this.MakeInvocationFromOrderInfo(unit, order);
            unit.BehaviorTree.OnActivationComplete();
            if (invocation != null)
            {
                this.Combat.MessageCenter.PublishMessage(invocation);
            }
            return true;
        }

        /// <summary>
        /// The combat invocation carrying out an order of the behaviour tree.
        /// </summary>
        public InvocationMessage MakeInvocationFromOrderInfo(AbstractActor unit, OrderInfo order)
        {
            Mech mech = unit as Mech;
            switch (order.OrderType)
            {
                case OrderType.Move:
                case OrderType.SprintMove:
                case OrderType.JumpMove:
                    return this.MakeMovementInvocation(unit, (MovementOrderInfo)order);
                case OrderType.Attack:
                case OrderType.CalledShotAttack:
                    {
                        AttackOrderInfo attackOrder = (AttackOrderInfo)order;
                        AttackInvocation attackInvocation = new AttackInvocation(unit);
                        attackInvocation.AddSubInvocation(attackOrder.TargetUnit, attackOrder.Weapons);
                        return attackInvocation;
                    }
                case OrderType.MultiTargetAttack:
                    {
                        MultiTargetAttackOrderInfo multiOrder = (MultiTargetAttackOrderInfo)order;
                        AttackInvocation attackInvocation = new AttackInvocation(unit);
                        for (int i = 0; i < multiOrder.SubTargetOrders.Count; i++)
                        {
                            attackInvocation.AddSubInvocation(multiOrder.SubTargetOrders[i].TargetUnit, multiOrder.SubTargetOrders[i].Weapons);
                        }
                        return attackInvocation;
                    }
                case OrderType.Stand:
                    return mech == null ? null : new MechStandInvocation(mech);
                case OrderType.StartUp:
                    return mech == null ? null : new MechStartupInvocation(mech);
                case OrderType.ActiveAbility:
                    {
                        ActiveAbilityOrderInfo abilityOrder = (ActiveAbilityOrderInfo)order;
                        if (abilityOrder.GetActiveAbilityID() == ActiveAbilityID.SensorLock)
                        {
                            return new SensorLockInvocation(abilityOrder.movingUnit, abilityOrder.targetUnit);
                        }
                        return null;
                    }
                case OrderType.ClaimInspiration:
                    return new InspireActorInvocation(((ClaimInspirationOrderInfo)order).movingUnit);
                case OrderType.Brace:
                default:
                    return new ReserveActorInvocation(unit, ReserveActorAction.DONE, this.Combat.TurnDirector.CurrentRound);
            }
        }

        private InvocationMessage MakeMovementInvocation(AbstractActor unit, MovementOrderInfo order)
        {
            Mech mech = unit as Mech;
            if (order.IsJumping && mech != null)
            {
                Vector3 facing = order.LookAt - order.Destination;
                facing.y = 0.0f;
                Quaternion rotation = facing.sqrMagnitude > 0.0f ? Quaternion.LookRotation(facing) : unit.CurrentRotation;
                return new MechJumpInvocation(mech, order.Destination, rotation, false);
            }
            MoveType moveType = MoveType.Walking;
            if (order.IsSprinting)
            {
                moveType = MoveType.Sprinting;
            }
            else if (order.IsReverse)
            {
                moveType = MoveType.Backward;
            }
            else if (order.IsMelee)
            {
                moveType = MoveType.Melee;
            }
            unit.Pathing.UpdateAIPath(order.Destination, order.LookAt, moveType);
            return mech == null ? null : new MechMovementInvocation(mech, true);
        }

        /// <summary>
        /// One frame of the team's turn, called by the combat's frame loop: while the team is
        /// activated and no order is being carried out, the first available unit begins its
        /// activation and gets its next order (a unit keeps acting, e.g. move then attack, until
        /// its activation ends). Returns true when an invocation was published this frame.
        /// </summary>
        public bool OnUpdate()
        {
            if (!this.IsActivated || !this.ThinksOnThisMachine || this.Combat.StackManager.IsAnyOrderActive)
            {
                return false;
            }
            if (this.actingUnit != null && (!this.actingUnit.IsAvailableThisPhase || !this.actingUnit.HasBegunActivation))
            {
                this.actingUnit = null;
            }
            if (this.actingUnit == null)
            {
                List<AbstractActor> available = this.GetAvailableUnits();
                if (available.Count == 0)
                {
                    return false;
                }
                this.actingUnit = available[0];
                this.actingUnit.BeginActivation();
                this.ordersForActingUnit = 0;
            }
            if (this.ordersForActingUnit >= MaxOrdersPerActivation)
            {
                AIUtil.LogAI("too many orders in one activation; bracing", this.actingUnit);
                this.Combat.MessageCenter.PublishMessage(this.MakeInvocationFromOrderInfo(this.actingUnit, new OrderInfo(OrderType.Brace)));
                this.ordersForActingUnit++;
                return true;
            }
            if (this.IssueOrderForUnit(this.actingUnit))
            {
                this.ordersForActingUnit++;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Collects this team's living interrupt-phase units that may still act.
        /// </summary>
        public void InitForInterruptPhase()
        {
            this.interruptUnitsToAct.Clear();
            for (int i = 0; i < this.units.Count; i++)
            {
                Mech mech = this.units[i] as Mech;
                if (mech != null && !mech.IsDead && mech.IsInterruptActor && mech.IsAvailableThisPhase)
                {
                    this.interruptUnitsToAct.Add(mech);
                }
            }
        }

        /// <summary>
        /// Issues the next interrupt unit's order; true once every unit has been given one.
        /// </summary>
        public bool OnInterruptUpdate()
        {
            if (this.interruptUnitsToAct.Count == 0)
            {
                return true;
            }
            if (this.IssueOrderForUnit(this.interruptUnitsToAct[0]))
            {
                this.interruptUnitsToAct.RemoveAt(0);
            }
            return this.interruptUnitsToAct.Count == 0;
        }

        /// <summary>
        /// True when some unit of the list is behind the given unit (outside its front half) or can
        /// walk to a point one hex behind it.
        /// </summary>
        public static bool CanAnyUnitsFromListGetBehindUnit(AbstractActor unit, List<AbstractActor> units)
        {
            Vector3 forward = unit.CurrentRotation * Vector3.forward;
            forward.y = 0.0f;
            forward.Normalize();
            Vector3 behindPoint = unit.CurrentPosition - forward * unit.Combat.HexGrid.HexWidth;
            for (int i = 0; i < units.Count; i++)
            {
                AbstractActor other = units[i];
                if (other == unit || other.IsDead)
                {
                    continue;
                }
                Vector3 toOther = other.CurrentPosition - unit.CurrentPosition;
                toOther.y = 0.0f;
                if (Vector3.Dot(toOther, forward) < 0.0f)
                {
                    return true;
                }
                if (AIUtil.Get2DDistanceBetweenVector3s(other.CurrentPosition, behindPoint) <= other.MaxWalkDistance)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
