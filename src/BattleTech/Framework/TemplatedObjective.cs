/*
 * An objective that keeps the ObjectiveGameLogic behavior for setup, message subscription,
 * counting, validation and saving, but reports neither success nor failure. JSON conversion goes
 * through JSONSerializationUtility. Its binary layout is exactly the base layout.
 */
namespace BattleTech.Framework
{
    using System;
    using System.Collections.Generic;
    using SerializableContract = Serialization.SerializableContractAttribute;
    
    [SerializableContract("TemplatedObjective")]
    public class TemplatedObjective : ObjectiveGameLogic
    {
        public TemplatedObjective() : base()
        {
        }

        public override void AlwaysInit(CombatGameState combat)
        {
            base.AlwaysInit(combat);
        }

        protected override void SubscribeToMessages(bool shouldAdd)
        {
            base.SubscribeToMessages(shouldAdd);
        }
        
        public override bool CheckForSuccess()
        {
            base.CheckForSuccess();
            // The base check still runs, but its answer is dropped, so this objective never
            // reports success here.
            return false;
        }

        public override bool CheckForFailure()
        {
            base.CheckForFailure();
            // Same pattern for failure: the base runs, its result is ignored, and false is
            // returned.
            return false;
        }

        public override void UpdateCounts()
        {
            base.UpdateCounts();
        }

        public override List<EncounterObjectValidationEntry> Validate(Dictionary<string, EncounterObjectGameLogic> encounterObjectDict)
        {
            var resultList = base.Validate(encounterObjectDict);
            return resultList;
        }

        public override int Size()
        {
            // Adds no bytes, so Size, Save and Load stay identical to the base format.
            var size = base.Size();


            return size;
        }

        public override void Save(ZENVORIA.Util.SerializationStream stream)
        {
            base.Save(stream);
        }

        public override void Load(ZENVORIA.Util.SerializationStream stream)
        {
            base.Load(stream);
        }

        public override String ToJSON()
        {
            return ZENVORIA.Util.JSONSerializationUtility.ToJSON(this);
        }

        public override void FromJSON(String json)
        {
            ZENVORIA.Util.JSONSerializationUtility.FromJSON(this, json);
        }

        public override String GenerateJSONTemplate()
        {
            // Template output comes from a default-constructed objective, not from this instance.
            return ZENVORIA.Util.JSONSerializationUtility.ToJSON(new TemplatedObjective());
        }
    }
}
