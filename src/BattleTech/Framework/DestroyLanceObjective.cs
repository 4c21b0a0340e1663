/*
 * Tracks one lance, found through its spawner reference, and succeeds once all of that lance's
 * units are dead. Each OnActorDestroyed message queues a check in the base class. That check calls
 * UpdateCounts to recount the living units, then CheckForSuccess to compare the count with zero. A
 * missing or empty lance yields -1 rather than 0, so it never counts as destroyed.
 */
using System;
using System.Collections.Generic;
using BattleTech.Serialization;
using ZENVORIA.Util;

namespace BattleTech.Framework
{
    /// <summary>
    /// Succeeds when every unit of one lance is dead.
    /// </summary>
    [SerializableContract("DestroyLanceObjective")]
    public class DestroyLanceObjective : ObjectiveGameLogic
    {
        [SerializableMember(SerializationTarget.All)]
        public LanceSpawnerRef lanceToDestroy = new LanceSpawnerRef();

        /// <summary>
        /// -1 means nothing counted yet or no units found, and it keeps CheckForSuccess false until
        /// UpdateCounts has seen a lance with at least one unit.
        /// </summary>
        [NonSerialized]
        private int livingUnits = -1;

        public DestroyLanceObjective()
        {
        }

        public override void AlwaysInit(CombatGameState combat)
        {
            base.AlwaysInit(combat);
            // The handler is registered with messageMemory here; SubscribeToMessages then adds or
            // removes it according to shouldAdd.
            this.messageMemory.TrackMethod(MessageCenterMessageType.OnActorDestroyed, this.OnActorDestroyed);
        }

        protected override void SubscribeToMessages(bool shouldAdd)
        {
            base.SubscribeToMessages(shouldAdd);
            this.messageMemory.Subscribe(MessageCenterMessageType.OnActorDestroyed, this.OnActorDestroyed, shouldAdd);
        }

        private void OnActorDestroyed(MessageCenterMessage message)
        {
            this.QueueCheckObjective();
        }

        public override List<ICombatant> GetTargetUnits()
        {
            List<ICombatant> result = new List<ICombatant>();
            // Returns an empty list when the spawner reference does not resolve to a lance in this
            // combat.
            Lance lance = this.lanceToDestroy.GetLance(this.Combat);
            if (lance != null)
            {
                foreach (AbstractActor actor in lance.GetLanceUnits())
                {
                    result.Add(actor);
                }
            }
            return result;
        }

        public override void UpdateCounts()
        {
            base.UpdateCounts();
            List<ICombatant> units = this.GetTargetUnits();
            // Example: a lance of four with three dead gives 1, which is not yet a success; with
            // all four dead it gives 0. An empty unit list gives -1 instead of 0.
            this.livingUnits = units.Count == 0 ? -1 : units.FindAll(x => !x.IsDead).Count;
        }

        public override bool CheckForSuccess()
        {
            return this.livingUnits == 0;
        }

        public override List<EncounterObjectValidationEntry> Validate(Dictionary<string, EncounterObjectGameLogic> encounterObjectDict)
        {
            List<EncounterObjectValidationEntry> list = base.Validate(encounterObjectDict);
            list.AddRange(this.lanceToDestroy.Validate(encounterObjectDict, this, "DestroyLanceObjective.lanceToDestroy"));
            return list;
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<DestroyLanceObjective>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<DestroyLanceObjective>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<DestroyLanceObjective>(new DestroyLanceObjective());
        }
    }
}
