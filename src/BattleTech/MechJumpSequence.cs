/*
 * Runs a mech's jump as a combat sequence that ends in a single update. OnAdded records the
 * landing position and rotation and publishes the move-begin message. The first unpaused OnUpdate
 * then lands the mech and adds jump heat, while cancelling ends the sequence without landing or
 * heat.
 */
using UnityEngine;

namespace BattleTech
{
    /// <summary>
    /// A mech jumps to a destination: it lands there facing the given rotation and builds up the
    /// jump's heat (Mech.CalcJumpHeat for the distance jumped).
    /// </summary>
    public class MechJumpSequence : SequenceBase
    {
        private readonly Mech mech;
        private readonly Vector3 finalPos;
        private readonly Quaternion finalHeading;
        private readonly ICombatant dfaTarget;
        private readonly bool abilityConsumesFiring;
        private bool jumpComplete;

        public MechJumpSequence(Mech mech, Vector3 finalPos, Quaternion finalHeading, ICombatant dfaTarget, bool abilityConsumesFiring) : base(mech.Combat)
        {
            this.mech = mech;
            this.finalPos = finalPos;
            this.finalHeading = finalHeading;
            this.dfaTarget = dfaTarget;
            this.abilityConsumesFiring = abilityConsumesFiring;
        }

        public Mech OwningMech
        {
            get { return this.mech; }
        }

        public ICombatant DFATarget
        {
            get { return this.dfaTarget; }
        }

        public override bool IsComplete
        {
            get { return this.jumpComplete; }
        }

        public override void OnAdded()
        {
            base.OnAdded();
            this.mech.MovingToPosition = new PositionAndRotation(this.finalPos, this.finalHeading, this.Combat.Constants);
            this.Combat.MessageCenter.PublishMessage(new ActorMoveBeginMessage(this.mech.GUID, this));
        }

        public override void OnUpdate()
        {
            base.OnUpdate();
            if (this.jumpComplete || this.IsPaused)
            {
                return;
            }
            // Distance is taken before OnJumpComplete is called, from wherever the mech stands
            // when this update runs.
            float distance = Vector3.Distance(this.mech.CurrentPosition, this.finalPos);
            // Example: a CalcJumpHeat result of 2.4 becomes 2 and 2.6 becomes 3; a result that
            // rounds to 0 adds no heat.
            int heat = Mathf.RoundToInt(this.mech.CalcJumpHeat(distance));
            this.mech.OnJumpComplete(this.finalPos, this.finalHeading, this.SequenceGUID);
            if (heat > 0)
            {
                this.mech.AdjustHeatDirectly(heat, this.SequenceGUID, this.mech.GUID);
            }
            // Set last, so IsComplete turns true only after the landing and heat are applied; any
            // later update returns early.
            this.jumpComplete = true;
        }

        public override void OnCanceled()
        {
            base.OnCanceled();
            // Later OnUpdate calls then return early, so a cancelled jump never lands or adds
            // heat.
            this.jumpComplete = true;
        }
    }
}
