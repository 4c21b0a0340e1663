/*
 * Mission lifecycle messages: contract initialization and its completion, mission success,
 * retreat, the mission ending with a result, and one more event with no payload. Each message
 * fixes its MessageCenterMessageType and can produce a JSON template. Most forward binary sizing
 * and save/load to the base. InitializeContractMessage instead hands these to the combat state it
 * carries. MissionRetreatMessage and MissionEndingMessage tag their fields for networking
 * serialization with attributes rather than writing them in Save.
 */
using BattleTech.Serialization;
using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// Wraps a CombatGameState reference, and the message's binary form is that state's rather than
    /// the base message's.
    /// </summary>
    public class InitializeContractMessage : MessageCenterMessage
    {
        /// <summary>
        /// Readonly, so Load fills the state object passed to the constructor. A message built with
        /// null, as the template is, throws NullReferenceException from Size, ShouldSave, Save and
        /// Load.
        /// </summary>
        public readonly CombatGameState combat;

        public InitializeContractMessage(CombatGameState combat)
        {
            this.combat = combat;
        }

        public override MessageCenterMessageType MessageType
        {
            get
            {
                return MessageCenterMessageType.OnInitializeContract;
            }
        }

        /// <summary>
        /// Size and ShouldSave return combat's answers, so whether anything is saved, and how much,
        /// follows the game state.
        /// </summary>
        public override int Size()
        {
            return this.combat.Size();
        }

        public override bool ShouldSave()
        {
            return this.combat.ShouldSave();
        }

        public override void Save(SerializationStream stream)
        {
            this.combat.Save(stream);    
        }

        public override void Load(SerializationStream stream)
        {
            this.combat.Load(stream);
        }

        /// <summary>
        /// Does nothing and does not call the base, unlike every other message in this file.
        /// </summary>
        public override void LoadComplete()
        {
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<InitializeContractMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<InitializeContractMessage>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            // A null combat works for JSON, but this template instance cannot use the binary
            // methods.
            return JSONSerializationUtility.ToJSON<InitializeContractMessage>(new InitializeContractMessage(null));
        }
    }

    /// <summary>
    /// A signal with no payload of its own; every override forwards to the base.
    /// </summary>
    public class InitializeContractCompleteMessage : MessageCenterMessage
    {
        public InitializeContractCompleteMessage()
        {
        }

        public override MessageCenterMessageType MessageType
        {
            get
            {
                return MessageCenterMessageType.OnInitializeContractComplete;
            }
        }

        public override int Size()
        {
            return base.Size();
        }

        public override bool ShouldSave()
        {
            return base.ShouldSave();
        }

        public override void Save(SerializationStream stream)
        {
            base.Save(stream);
        }

        public override void Load(SerializationStream stream)
        {
            base.Load(stream);
        }

        public override void LoadComplete()
        {
            base.LoadComplete();
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<InitializeContractCompleteMessage>(this);
        }

        public override void FromJSON(string json)
        {
            // The type argument is inferred from this, so the call matches the explicit
            // FromJSON<InitializeContractCompleteMessage> form used elsewhere.
            JSONSerializationUtility.FromJSON(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON(new InitializeContractCompleteMessage());
        }
    }

    /// <summary>
    /// Has no payload; the event consists only of its MessageType.
    /// </summary>
    public class MissionSucceededMessage : MessageCenterMessage
    {

        public MissionSucceededMessage()
        {
        }

        public override MessageCenterMessageType MessageType
        {
            get
            {
                return MessageCenterMessageType.OnMissionSucceeded;
            }
        }

        public override int Size()
        {
            return base.Size();
        }

        public override bool ShouldSave()
        {
            return base.ShouldSave();
        }

        public override void Save(SerializationStream stream)
        {
            base.Save(stream);
        }

        public override void Load(SerializationStream stream)
        {
            base.Load(stream);
        }

        public override void LoadComplete()
        {
            base.LoadComplete();
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<MissionSucceededMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<MissionSucceededMessage>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<MissionSucceededMessage>(new MissionSucceededMessage());
        }
    }

    [SerializableContract("MissionRetreatMessage")]
    public class MissionRetreatMessage : MessageCenterMessage
    {
        /// <summary>
        /// Tagged for the networking target only. Save and Load below do not write it, so the
        /// binary stream keeps the base layout.
        /// </summary>
        [SerializableMember(SerializationTarget.Networking)]
        public bool isGoodFaithEffort;

        /// <summary>
        /// GenerateJSONTemplate uses this constructor, so the template shows isGoodFaithEffort as
        /// false. It is protected so subclasses can also reach it.
        /// </summary>
        protected MissionRetreatMessage()
        {
        }

        public MissionRetreatMessage(bool isGoodFaithEffort)
        {
            this.isGoodFaithEffort = isGoodFaithEffort;
        }

        public override MessageCenterMessageType MessageType
        {
            get
            {
                return MessageCenterMessageType.OnMissionRetreat;
            }
        }

        public override int Size()
        {
            return base.Size();
        }

        public override bool ShouldSave()
        {
            return base.ShouldSave();
        }

        public override void Save(SerializationStream stream)
        {
            base.Save(stream);
        }

        public override void Load(SerializationStream stream)
        {
            base.Load(stream);
        }

        public override void LoadComplete()
        {
            base.LoadComplete();
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<MissionRetreatMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<MissionRetreatMessage>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<MissionRetreatMessage>(new MissionRetreatMessage());
        }
    }


    [SerializableContract("MissionEndingMessage")]
    public class MissionEndingMessage : MessageCenterMessage
    {
        /// <summary>
        /// Both fields are tagged for networking, and as in MissionRetreatMessage, Save and Load
        /// write only the base fields.
        /// </summary>
        [SerializableMember(SerializationTarget.Networking)]
        public MissionResult theMissionResult;

        [SerializableMember(SerializationTarget.Networking)]
        public bool isGoodFaithEffort;

        /// <summary>
        /// Private, so outside the class only the two-argument constructor builds one. The template
        /// uses it and leaves theMissionResult at its default and isGoodFaithEffort false.
        /// </summary>
        private MissionEndingMessage()
        {
        }

        public MissionEndingMessage(MissionResult result, bool isGoodFaithEffort)
        {
            theMissionResult = result;
            this.isGoodFaithEffort = isGoodFaithEffort;
        }

        #region Overrides

        public override MessageCenterMessageType MessageType
        {
            get
            {
                return MessageCenterMessageType.OnMissionEnding;
            }
        }
        public override int Size()
        {
            return base.Size();
        }
        public override bool ShouldSave()
        {
            return base.ShouldSave();
        }
        public override void Save(SerializationStream stream)
        {
            base.Save(stream);
        }
        public override void Load(SerializationStream stream)
        {
            base.Load(stream);
        }
        public override void LoadComplete()
        {
            base.LoadComplete();
        }

        #endregion

        #region JSON Methods

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<MissionEndingMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<MissionEndingMessage>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<MissionEndingMessage>(new MissionEndingMessage());
        }
        #endregion
    }

    /// <summary>
    /// Has no payload, and all of its overrides forward to the base.
    /// </summary>
    [SerializableContract("PropagateEckVirusMessage")]
    public class PropagateEckVirusMessage : MessageCenterMessage
    {
        public PropagateEckVirusMessage()
        {
        }

        public override MessageCenterMessageType MessageType
        {
            get
            {
                return MessageCenterMessageType.PropagateEckVirus;
            }
        }

        public override int Size()
        {
            return base.Size();
        }

        public override bool ShouldSave()
        {
            return base.ShouldSave();
        }

        public override void Save(SerializationStream stream)
        {
            base.Save(stream);
        }

        public override void Load(SerializationStream stream)
        {
            base.Load(stream);
        }

        public override void LoadComplete()
        {
            base.LoadComplete();
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<PropagateEckVirusMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<PropagateEckVirusMessage>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<PropagateEckVirusMessage>(new PropagateEckVirusMessage());
        }
    }
}
