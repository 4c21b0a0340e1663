/*
 * Defines an objective with no condition of its own: every override defers to the base class, and
 * its own success and failure checks both return false, so it never completes or fails through
 * them.
 */
using BattleTech;
using BattleTech.Framework;
using BattleTech.Serialization;
using ZENVORIA.Util;

namespace BattleTech.Designed
{
    [SerializableContract("EmptyObjectiveObjective")]
    public class EmptyObjectiveObjective : ObjectiveGameLogic
    {

        public EmptyObjectiveObjective()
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
        
        /// <summary>
        /// The base call still runs, but its result is discarded and false is returned, so this
        /// objective never reports success here.
        /// </summary>
        public override bool CheckForSuccess()
        {
            base.CheckForSuccess();
            
            return false;
        }

        /// <summary>
        /// Likewise discards the base result and returns false, so failure is never reported here.
        /// </summary>
        public override bool CheckForFailure()
        {
            base.CheckForFailure();
            
            return false;
        }

        public override void UpdateCounts()
        {
            base.UpdateCounts();
        }
        
        #region Serialization
        /// <summary>
        /// No extra fields, so the size, Save and Load all match the base layout exactly.
        /// </summary>
        public override int Size()
        {
            int num = base.Size();
			
            return num;
        }

        public override  void Save(SerializationStream stream)
        {
            base.Save(stream);
        }

        public override void Load(SerializationStream stream)
        {
            base.Load(stream);
        }
        #endregion

        #region validation

        /// <summary>
        /// Adds no checks of its own; only the base validation entries are returned.
        /// </summary>
        public override System.Collections.Generic.List<EncounterObjectValidationEntry> Validate(System.Collections.Generic.Dictionary<string, EncounterObjectGameLogic> encounterObjectDict)
        {
            //object checks
            var errors = base.Validate(encounterObjectDict);

            return errors;
        }

        
        #endregion
        

        #region JSON
        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON(this, json);
        }

        /// <summary>
        /// The template is a default instance, which holds only base-class data.
        /// </summary>
        public override string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON(new EmptyObjectiveObjective());
        }
        #endregion
    }
}
