/*
 * Wraps an ordered list of SignalResult entries and exposes them by index and count. Transmit fans
 * one incoming signal type out to every entry in list order. Validate collects each entry's
 * findings and flags null slots. The binary format is an int count followed by each entry's own
 * SignalResult layout, and Size, Save and Load all follow it.
 */
namespace BattleTech.Framework
{
    using System;
    using System.Collections.Generic;
    using ZENVORIA.Util;
    using ArraySerializationOptions = Serialization.ArraySerializationOptions;
    using SerializableContract = Serialization.SerializableContractAttribute;
    using SerializableMember = Serialization.SerializableMemberAttribute;
    using SerializationTarget = Serialization.SerializationTarget;

    [Serializable]
    [SerializableContract("SignalResultList")]
    public class SignalResultList : ISaveable
    {
        [SerializableMember(SerializationTarget.All)]
        [BattleTech.Serialization.ArraySerializationOptionsAttribute(BattleTech.Serialization.ArraySerializationOptions.None)]
        public List<SignalResult> contents = new List<SignalResult>();


        public SignalResult this[int i]
        {
            get { return this.contents[i]; }
            set { this.contents[i] = value; }
        }

        public int Count
        {
            get { return this.contents.Count; }
        }
        #region -- SAVE/LOAD --

        public bool ShouldSave()
        {
            return true;
        }

        public virtual int Size()
        {
            // One int for the entry count, then each entry's own size, mirroring Save.
            var size = 0;
            size += ZENVORIA.Util.Serialization.STORAGE_SPACE_INT;
            for (int i = 0; i < Count; i++) size += this[i].Size();
            return size;
        }

        public virtual void Save(SerializationStream stream)
        {
            stream.PutInt(this.Count);
            for (int i = 0; i < Count; i++) this[i].Save(stream);
        }

        public virtual void Load(SerializationStream stream)
        {
            int count = stream.GetInt();
            for (int i = 0; i < count; i++)
            {
                // Each saved entry is rebuilt as a plain SignalResult and appended. Load does not
                // clear contents first, so any entries already present stay in front.
                SignalResult packet = new SignalResult();
                packet.Load(stream);
                this.contents.Add(packet);
            }
        }

        public void LoadComplete()
        {
        }

        public void Transmit(SignalType originalSignalType)
        {
            // Every entry receives the same originalSignalType, so a Relay stays a Relay for all
            // of them.
            for (int i = 0; i < this.contents.Count; i++) this.contents[i].Transmit(originalSignalType);
        }

        public List<EncounterObjectValidationEntry> Validate(Dictionary<string, EncounterObjectGameLogic> encounterObjectDict, string designName, EncounterObjectGameLogic containingObject)
        {
            var resultList = new List<EncounterObjectValidationEntry>();
            EncounterObjectValidationEntry resultEntry;
            for (int i = 0; i < contents.Count; i++)
            {
                // A null slot gets a MissingRequiredField entry naming its index, such as
                // "transmissionList Entry #2" for the third slot, and is not validated further.
                if (contents[i] == null)
                {
                    resultEntry = EncounterObjectValidationEntry.MissingRequiredField(containingObject, designName, $"transmissionList Entry #{i}");
                    resultList.Add(resultEntry);
                }
                else
                {
                    resultList.AddRange(contents[i].Validate(encounterObjectDict, containingObject));
                }
            }

            return resultList;
        }

        #endregion
    }
}
