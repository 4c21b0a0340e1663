/*
 * Pairs a lance spawner with a destroy-lance objective. When the chunk becomes active, it switches
 * both referenced encounter objects to Active before the base handling. Validate checks that both
 * references resolve, and Size, Save and Load handle the two refs after the base data in the same
 * order.
 */
using System.Collections.Generic;
using BattleTech.Serialization;
using BattleTech.Framework;

namespace BattleTech.Designed
{
    [SerializableContract("DestroyWholeLanceChunk")]
    public class DestroyWholeLanceChunk : DesignedChunkGameLogic
    {
        [SerializableMember(SerializationTarget.All)]
        public LanceSpawnerRef lanceSpawner = new LanceSpawnerRef();

        [SerializableMember(SerializationTarget.All)]
        public DestroyLanceObjectiveRef destroyObjective = new DestroyLanceObjectiveRef();

        public DestroyWholeLanceChunk() : base() { }

        public override void OnEnterActive()
        {
            // Both children are set Active before base.OnEnterActive, so they are already active
            // when the base activation runs.
            this.lanceSpawner.encounterObject.SetState(EncounterObjectStatus.Active);
            this.destroyObjective.encounterObject.SetState(EncounterObjectStatus.Active);
            base.OnEnterActive();
        }

        #region Validation
        /// <summary>
        /// Each reference validates itself against the encounter object dictionary, and its
        /// entries, labelled LanceSpawner and DestroyObjective, are appended to the base list.
        /// </summary>
        public override List<EncounterObjectValidationEntry> Validate(Dictionary<string, EncounterObjectGameLogic> encounterObjectDict)
        {
            var list = base.Validate(encounterObjectDict);

            list.AddRange(this.lanceSpawner.Validate(encounterObjectDict, this, "LanceSpawner"));
            list.AddRange(this.destroyObjective.Validate(encounterObjectDict, this, "DestroyObjective"));

            return list;
        }
        #endregion



        #region Save/Load
        /// <summary>
        /// Always saved, whatever the base class would decide.
        /// </summary>
        public override bool ShouldSave()
        {
            return true;
        }

        /// <summary>
        /// Must equal what Save writes: base data plus both refs.
        /// </summary>
        public override int Size()
        {
            int num = base.Size();
            num += this.lanceSpawner.Size();
            num += this.destroyObjective.Size();

            return num;
        }

        /// <summary>
        /// Order must match Load and Size: base, then spawner, then objective.
        /// </summary>
        public override void Save(ZENVORIA.Util.SerializationStream stream)
        {
            base.Save(stream);
            this.lanceSpawner.Save(stream);
            this.destroyObjective.Save(stream);
        }

        public override void Load(ZENVORIA.Util.SerializationStream stream)
        {
            base.Load(stream);
            this.lanceSpawner.Load(stream);
            this.destroyObjective.Load(stream);
        }
        #endregion

        #region JSON
        public override string ToJSON()
        {
            return ZENVORIA.Util.JSONSerializationUtility.ToJSON(this);
        }

        public override void FromJSON(string json)
        {
            ZENVORIA.Util.JSONSerializationUtility.FromJSON(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            return ZENVORIA.Util.JSONSerializationUtility.ToJSON(new DestroyWholeLanceChunk());
        }
        #endregion
    }
}
