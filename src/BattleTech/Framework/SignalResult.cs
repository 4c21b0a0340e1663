/*
 * Describes one outgoing signal: where it goes (destination), which SignalType it carries, and how
 * often it has fired. Transmit publishes a SignalGameLogic message on the combat MessageCenter, so
 * AlwaysInit must run first to store the CombatGameState. ContractInitialize resets the fire
 * count. The binary Size, Save and Load methods share one field order: destination, then
 * sourceGuid, then signalType as an int.
 */
namespace BattleTech.Framework
{
    using System;
    using System.Collections.Generic;
    using fastJSON;
    using Framework.Save;
    using ZENVORIA.Logging;
    using ZENVORIA.Util;
    using ArraySerializationOptions = Serialization.ArraySerializationOptions;
    using SerializableContract = Serialization.SerializableContractAttribute;
    using SerializableMember = Serialization.SerializableMemberAttribute;
    using SerializationTarget = Serialization.SerializationTarget;

    [Serializable]
    [SerializableContract("SignalResult")]
    public class SignalResult : ISaveable, IFrameworkSave
    {
        [SerializableMember(SerializationTarget.All)]
        public EncounterObjectRef destination = new EncounterObjectRef();
        [SerializableMember(SerializationTarget.All)]
        public SignalType signalType;


        /// <summary>
        /// Read-only view of the destination's guid; Transmit addresses its message with it.
        /// </summary>
        public string destinationGuid => this.destination.EncounterObjectGuid;

        [NonSerialized]
        [JsonIgnore]
        private static readonly ILog logger = Logger.GetLogger("EncounterLogic");

        [SerializableMember(SerializationTarget.All)]
        public string sourceGuid;

        [SerializableMember(SerializationTarget.All)]
        public int activationCount;

        /// <summary>
        /// Set only by AlwaysInit; while it is null, Transmit logs an error and publishes nothing.
        /// </summary>
        private CombatGameState combat;

        public SignalResult()
        {
            this.signalType = SignalType.Activate;
        }


        public virtual void AlwaysInit(CombatGameState combat)
        {
            this.combat = combat;
        }

        public virtual void BeforeSave()
        {
        }

        public virtual void WillLoadFromSave()
        {
        }

        public virtual void EncounterResume()
        {
        }

        public void ContractInitialize()
        {
            this.activationCount = 0;
        }

        public void Transmit(SignalType originalSignalType)
        {
            var signalTypeToTransmit = originalSignalType;

            // Relay passes through unchanged, and any other incoming type is replaced by this
            // result's own signalType. Example: an incoming Deactivate with signalType Activate
            // sends Activate, while an incoming Relay sends Relay.
            if (signalTypeToTransmit != SignalType.Relay) signalTypeToTransmit = this.signalType;

            // The count rises before the null check, so it also counts calls that return early
            // without publishing.
            this.activationCount++;
            if (this.combat == null)
            {
                logger.LogError("Result is not contract initialized " + this);
                return;
            }

            this.combat.MessageCenter.PublishMessage(new SignalGameLogic(this.destinationGuid, signalTypeToTransmit));
        }

        public virtual List<EncounterObjectValidationEntry> Validate(
            Dictionary<string, EncounterObjectGameLogic> encounterObjectDict,
            EncounterObjectGameLogic containingObject)
        {
            var resultList = new List<EncounterObjectValidationEntry>();
            resultList.AddRange(destination.Validate(encounterObjectDict, containingObject, "SignalResult.Destination"));
            return resultList;
        }

        #region -- SAVE/LOAD --

        public virtual int Size()
        {
            // Must match Save byte for byte: the destination's own size, the sourceGuid string,
            // then one int for signalType.
            var size = 0;
            size += this.destination.Size();
            size += ZENVORIA.Util.Serialization.StorageSpaceString(sourceGuid);
            size += ZENVORIA.Util.Serialization.STORAGE_SPACE_INT; //  signalType,
            return size;
        }

        public virtual bool ShouldSave()
        {
            return true;
        }

        public virtual void Save(SerializationStream stream)
        {
            this.destination.Save(stream);
            stream.PutString(this.sourceGuid);
            stream.PutInt((int) signalType);
        }

        public virtual void Load(SerializationStream stream)
        {
            // Reads in the same order Save wrote, and loads into the existing destination object.
            destination.Load(stream);
            this.sourceGuid = stream.GetString();
            this.signalType = (SignalType) stream.GetInt();
        }

        public virtual void LoadComplete()
        {
        }

        #endregion
    }
}
