/*
 * Combines a list of boxed child conditionals under an All, Any or None rule. Children are
 * evaluated in order, and evaluation stops at the first result that decides the outcome. Init,
 * before-save, resume, will-load, contract-init and validation calls go to the base class first
 * and are then forwarded to each child's CargoVTwo. Reattachment goes to each box, so children go
 * through the same lifecycle as their parent.
 */
using System.Collections.Generic;
using BattleTech;
using ZENVORIA.Util;
using BattleTech.Serialization;

namespace BattleTech.Framework
{
    [SerializableContract("GenericCompoundConditional")]
    public class GenericCompoundConditional : DesignConditional
    {
        /// <summary>
        /// Defaults to All. It decides which early return in Evaluate can apply.
        /// </summary>
        [SerializableMember(SerializationTarget.All)]
        public LogicEvaluation whichMustBeTrue = LogicEvaluation.All;

        /// <summary>
        /// Children are held in DesignConditionalBox wrappers and are reached through the box's
        /// CargoVTwo member for evaluation and most lifecycle calls.
        /// </summary>
        [ArraySerializationOptions(ArraySerializationOptions.None)]
        [SerializableMember(SerializationTarget.All)]
        public DesignConditionalBox[] conditionalList = new DesignConditionalBox[0];

        public override bool Evaluate(MessageCenterMessage message, string responseName)
        {
            base.Evaluate(message, responseName);
            // Children run in list order, so later children are not evaluated once the outcome is
            // decided.
            for (var i = 0; i < conditionalList.Length; i++)
            {
                var evaluate = conditionalList[i].CargoVTwo.Evaluate(message, responseName);
                // Under Any the first true child passes. Under All the first false child fails.
                // Under None the first true child fails.
                if (evaluate && whichMustBeTrue == LogicEvaluation.Any)
                {
                    LogEvaluationPassed("Since 'ANY' is true, this compound conditional passes.", responseName);
                    return true;
                }

                if (!evaluate && whichMustBeTrue == LogicEvaluation.All)
                {
                    LogEvaluationFailed("Since 'ALL' is true, this compound conditional fails.", responseName);
                    return false;
                }

                if (evaluate && whichMustBeTrue == LogicEvaluation.None)
                {
                    LogEvaluationFailed("Since 'NONE' is true, this compound conditional fails.", responseName);
                    return false;
                }
            }

            // Reaching here means no child decided the outcome, so All and None pass and Any
            // fails. Example: Any with children false, false ends here and fails. An empty list
            // passes under All or None and fails under Any.
            if (whichMustBeTrue == LogicEvaluation.All || whichMustBeTrue == LogicEvaluation.None)
            {
                LogEvaluationPassed(string.Format("Because '{0}' were true.", whichMustBeTrue), responseName);
                return true;
            }

            LogEvaluationFailed(string.Format("Because '{0}' were not true.", whichMustBeTrue), responseName);
            return false;
        }

        public override List<EncounterObjectValidationEntry> Validate(Dictionary<string, EncounterObjectGameLogic> encounterObjectDict, EncounterObjectGameLogic containingObject)
        {
            var list = base.Validate(encounterObjectDict, containingObject);
            if (conditionalList.Length == 0)
            {
                // An empty child list is reported because the result would then depend only on the
                // rule.
                var entry = EncounterObjectValidationEntry.MissingRequiredField(containingObject, "GenericCompoundConditional", "conditionalList");
                list.Add(entry);
            }

            for (var i = 0; i < conditionalList.Length; i++)
            {
                // Child validation entries are appended after the parent's, and each child
                // receives the parent's containing object.
                list.AddRange(conditionalList[i].CargoVTwo.Validate(encounterObjectDict, containingObject));
            }
            return list;
        }

        public override void AlwaysInit(CombatGameState combat)
        {
            base.AlwaysInit(combat);
            for (var i = 0; i < conditionalList.Length; i++)
            {
                conditionalList[i].CargoVTwo.AlwaysInit(combat);
            }
        }
        
        public override void BeforeSave()
        {
            base.BeforeSave();
            for (var i = 0; i < conditionalList.Length; i++)
            {
                conditionalList[i].CargoVTwo.BeforeSave();
            }
        }

        public override void EncounterResume()
        {
            base.EncounterResume();
            for (var i = 0; i < conditionalList.Length; i++)
            {
                conditionalList[i].CargoVTwo.EncounterResume();
            }
        }
        
        public override void WillLoadFromSave()
        {
            base.WillLoadFromSave();
            for (var i = 0; i < conditionalList.Length; i++)
            {
                conditionalList[i].CargoVTwo.WillLoadFromSave();
            }
        }
        
        public override void ContractInitialize()
        {
            base.ContractInitialize();
            for (var i = 0; i < conditionalList.Length; i++)
            {
                conditionalList[i].CargoVTwo.ContractInitialize();
            }
        }

        public override void SaveSerialBoxData()
        {
            // Each child box stores its conditional before the base stores its own data.
            for (var i = 0; i < conditionalList.Length; i++)
            {
                conditionalList[i].SaveSerialBox();
            }
            
            base.SaveSerialBoxData();
        }
        
        public override void LoadSerialBoxData()
        {
            // On load the base data is restored before the children are unboxed, the reverse of
            // the order in SaveSerialBoxData.
            base.LoadSerialBoxData();
            for (var i = 0; i < conditionalList.Length; i++)
            {
                conditionalList[i].LoadSerialBox();
            }
        }

        public override void ReattachReferences(Dictionary<string, EncounterObjectGameLogic> encounterObjectDictionary)
        {
            base.ReattachReferences(encounterObjectDictionary);
            for (var i = 0; i < conditionalList.Length; i++)
            {
                // Reattachment is called on the box itself rather than on its CargoVTwo, unlike
                // the other forwarded calls.
                conditionalList[i].ReattachReferences(encounterObjectDictionary);
            }
        }

        public override int Size()
        {
            int num = 0;

            return num;
        }
        
        public override void Save(SerializationStream stream)
        {
        }
        
        public override void Load(SerializationStream stream)
        {
        }
    }
}
