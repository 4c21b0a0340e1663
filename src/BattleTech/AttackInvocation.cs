/*
 * Describes an attack for the combat state to carry out: the source actor, each target's weapon
 * list, the melee type, the called-shot location and the morale flag, all marked for network
 * serialization. Invoke resolves every GUID against the CombatGameState and turns each weapon list
 * back into the source's weapons. Only when every target and weapon list resolves does it publish
 * an AttackStackSequence built from them. ToString lists the source and each target with its
 * weapons.
 */
using System.Collections.Generic;
using System.Text;

namespace BattleTech
{
    /// <summary>
    /// An attack order: the attacker and, per target, the weapons to fire (sub-invocations).
    /// Invoke puts an AttackStackSequence for them on the stack.
    /// </summary>
    [Serialization.SerializableContract("AttackInvocation")]
    public class AttackInvocation : InvocationMessage
    {
        /// <summary>
        /// One target GUID and its weapon list; a null weapon list makes Invoke fail for the whole
        /// invocation.
        /// </summary>
        public class SubInvocation
        {
            public string targetGUID;
            public InvocationWeaponList weapons;

            public SubInvocation()
            {
            }

            public SubInvocation(string targetGUID, InvocationWeaponList weapons)
            {
                this.targetGUID = targetGUID;
                this.weapons = weapons;
            }
        }

        [Serialization.SerializableMember(Serialization.SerializationTarget.Networking)]
        public string SourceGUID { get; private set; }

        [Serialization.SerializableMember(Serialization.SerializationTarget.Networking)]
        public List<SubInvocation> subInvocations = new List<SubInvocation>();

        [Serialization.SerializableMember(Serialization.SerializationTarget.Networking)]
        public MeleeAttackType meleeAttackType = MeleeAttackType.NotSet;

        [Serialization.SerializableMember(Serialization.SerializationTarget.Networking)]
        public int calledShotLocation;

        [Serialization.SerializableMember(Serialization.SerializationTarget.Networking)]
        public bool isMoraleAttack;

        private AttackInvocation()
        {
        }

        /// <summary>
        /// The base receives a random int from 0 to 99998 (Unity's integer Range excludes the
        /// maximum); only the source's GUID is kept, not the actor itself.
        /// </summary>
        public AttackInvocation(AbstractActor source) : base(UnityEngine.Random.Range(0, 99999))
        {
            this.SourceGUID = source.GUID;
        }

        public override MessageCenterMessageType MessageType
        {
            get { return MessageCenterMessageType.AttackInvocation; }
        }

        public int NumSubInvocations
        {
            get { return this.subInvocations.Count; }
        }

        /// <summary>
        /// Each call adds one entry, so a target added twice gets two entries and Invoke passes
        /// both on.
        /// </summary>
        public void AddSubInvocation(ICombatant target, List<Weapon> weapons)
        {
            this.subInvocations.Add(new SubInvocation(target.GUID, new InvocationWeaponList(weapons)));
        }

        public override bool Invoke(CombatGameState combatGameState)
        {
            AbstractActor source = combatGameState.FindActorByGUID(this.SourceGUID);
            if (source == null)
            {
                logger.LogError(string.Format("AttackInvocation.Invoke failed! Source AbstractActor with GUID {0} not found!", this.SourceGUID));
                return false;
            }
            List<KeyValuePair<ICombatant, List<Weapon>>> targets = new List<KeyValuePair<ICombatant, List<Weapon>>>();
            // All or nothing: the first target that can't be found or has no weapons logs an error
            // and returns false before anything is published.
            for (int i = 0; i < this.subInvocations.Count; i++)
            {
                ICombatant target = combatGameState.FindCombatantByGUID(this.subInvocations[i].targetGUID);
                if (target == null)
                {
                    logger.LogError(string.Format("AttackInvocation.Invoke failed! Target with GUID {0} not found!", this.subInvocations[i].targetGUID));
                    return false;
                }
                // ToWeaponList maps the serialized list back onto the source's weapons; a null or
                // empty result fails the invocation.
                List<Weapon> weapons = this.subInvocations[i].weapons == null ? null : this.subInvocations[i].weapons.ToWeaponList(source);
                if (weapons == null || weapons.Count == 0)
                {
                    logger.LogError(string.Format("AttackInvocation.Invoke failed! No weapons of {0} for target {1}!", this.SourceGUID, this.subInvocations[i].targetGUID));
                    return false;
                }
                targets.Add(new KeyValuePair<ICombatant, List<Weapon>>(target, weapons));
            }
            // Reached only when there are no sub-invocations at all, which fails without logging.
            if (targets.Count == 0)
            {
                return false;
            }
            AttackStackSequence sequence = new AttackStackSequence(source, targets, this.meleeAttackType, this.calledShotLocation, this.isMoraleAttack);
            // The invocation itself is published along with the sequence, on the given combat
            // state's MessageCenter.
            PublishStackSequence(combatGameState.MessageCenter, sequence, this);
            return true;
        }

        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendFormat("Source Guid = {0}\n", this.SourceGUID);
            for (int i = 0; i < this.subInvocations.Count; i++)
            {
                builder.AppendFormat("Target Guid = {0}, {1}\n", this.subInvocations[i].targetGUID, this.subInvocations[i].weapons);
            }
            return builder.ToString();
        }
    }
}
