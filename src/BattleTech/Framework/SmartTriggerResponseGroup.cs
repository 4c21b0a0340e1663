/*
 * Holds an ordered list of SmartTriggerResponse entries and forwards each lifecycle, messaging,
 * validation and reference call to every entry in list order. The group keeps no state of its own
 * beyond this list. Its binary format is an int count followed by each trigger's own layout, which
 * Size, Save and Load all follow. SubscribeToMessages does nothing; message hookup happens through
 * ListenToMessages on each trigger.
 */
namespace BattleTech.Framework
{
    using System;
    using System.Collections.Generic;
    using Framework.Save;
    using ZENVORIA.Util;
    using ArraySerializationOptions = Serialization.ArraySerializationOptions;
    using SerializableContract = Serialization.SerializableContractAttribute;
    using SerializableMember = Serialization.SerializableMemberAttribute;
    using SerializationTarget = Serialization.SerializationTarget;

    [Serializable]
    [SerializableContract("SmartTriggerResponseGroup")]
    public class SmartTriggerResponseGroup : ISaveable, IFrameworkSave
    {
        [SerializableMember(SerializationTarget.All)]
        [BattleTech.Serialization.ArraySerializationOptionsAttribute(BattleTech.Serialization.ArraySerializationOptions.None)]
        public List<SmartTriggerResponse> triggerList = new List<SmartTriggerResponse>();


        public void AlwaysInit(CombatGameState combat)
        {
            for (int i = 0; i < this.triggerList.Count; i++) this.triggerList[i].AlwaysInit(combat);
        }

        public void BeforeSave()
        {
            for (int i = 0; i < this.triggerList.Count; i++) this.triggerList[i].BeforeSave();
        }

        public void WillLoadFromSave()
        {
            for (int i = 0; i < this.triggerList.Count; i++) this.triggerList[i].WillLoadFromSave();
        }

        public void EncounterResume()
        {
            for (int i = 0; i < this.triggerList.Count; i++) this.triggerList[i].EncounterResume();
        }

        public void ContractInitialize(EncounterObjectGameLogic source)
        {
            for (int i = 0; i < this.triggerList.Count; i++) this.triggerList[i].ContractInitialize(source);
        }

        /// <summary>
        /// Takes no action for either value of shouldAdd; subscriptions are made through
        /// ListenToMessages instead.
        /// </summary>
        public void SubscribeToMessages(bool shouldAdd)
        {
        }

        public void ListenToMessages(MessageCenter messageCenter)
        {
            // Each trigger subscribes to its own inputMessage and passes the MessageCenter on to
            // its results.
            for (int i = 0; i < this.triggerList.Count; i++) this.triggerList[i].ListenToMessages(messageCenter);
        }

        public List<EncounterObjectValidationEntry> Validate(Dictionary<string, EncounterObjectGameLogic> encounterObjectDict, EncounterObjectGameLogic containingObject)
        {
            var resultList = new List<EncounterObjectValidationEntry>();
            for (int i = 0; i < this.triggerList.Count; i++)
            {
                // Findings from all triggers are joined in list order into one result.
                resultList.AddRange(triggerList[i].Validate(encounterObjectDict, containingObject));
            }

            return resultList;
        }
        public void ReattachReferences(Dictionary<string, EncounterObjectGameLogic> encounterObjectDictionary)
        {
            for (int i = 0; i < this.triggerList.Count; i++) this.triggerList[i].ReattachReferences(encounterObjectDictionary);
        }

        #region -- SAVE/LOAD --

        public bool ShouldSave()
        {
            return true;
        }

        public int Size()
        {
            // Size mirrors Save: one int count, plus each trigger's own size, which includes its
            // optional conditional box.
            var size = 0;
            size += ZENVORIA.Util.Serialization.STORAGE_SPACE_INT; // count
            for (int i = 0; i < this.triggerList.Count; i++) size += this.triggerList[i].Size();
            return size;
        }

        public void Save(SerializationStream stream)
        {
            stream.PutInt(this.triggerList.Count);
            for (int i = 0; i < this.triggerList.Count; i++) this.triggerList[i].Save(stream);
        }

        public void Load(SerializationStream stream)
        {
            int count = stream.GetInt();
            for (int i = 0; i < count; i++)
            {
                // Every entry is rebuilt as a plain SmartTriggerResponse and appended. triggerList
                // is not cleared first, so loading into a filled group keeps the existing triggers
                // ahead of the loaded ones.
                SmartTriggerResponse packet = new SmartTriggerResponse();
                packet.Load(stream);
                this.triggerList.Add(packet);
            }
        }

        public void LoadComplete()
        {
        }

        #endregion
    }
}
