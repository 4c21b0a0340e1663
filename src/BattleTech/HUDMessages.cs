/*
 * Defines the message types posted through MessageCenter for lobby, network, sim-game,
 * data-manager, combat-sequence and level-load events. Each class overrides MessageType with one
 * fixed MessageCenterMessageType value and carries its payload as public fields or properties.
 * Almost every class converts itself to and from JSON through JSONSerializationUtility and builds
 * a template from a fresh placeholder instance. The stack-sequence classes and
 * LevelLoadRequestMessage also use a binary path on SerializationStream. On that path Size must
 * equal the bytes Save writes, Load must read in Save's order, and LoadComplete runs after Load.
 * Static Publish helpers build a sequence message and hand it straight to a MessageCenter.
 */
using ZENVORIA.Util;
using System.Linq;

namespace BattleTech
{
    /// <summary>
    /// Carries the network info of a player who joined. The payload is the single PlayerInfo
    /// property, which only the one-argument constructor or a setter fills.
    /// </summary>
    public class PlayerJoinedMessage : MessageCenterMessage
    {
        /// <summary>
        /// Leaves PlayerInfo null. GenerateJSONTemplate builds its placeholder through this
        /// constructor.
        /// </summary>
        public PlayerJoinedMessage()
        {
        }

        public PlayerJoinedMessage(Common.Models.NetworkPlayerInfo playerInfo)
        {
            PlayerInfo = playerInfo;
        }

        public override MessageCenterMessageType MessageType
        {
            get
            {
                return MessageCenterMessageType.PlayerJoined;
            }
        }

        public Common.Models.NetworkPlayerInfo PlayerInfo { get; set; }

        /// <summary>
        /// Passes this instance with the type argument fixed to PlayerJoinedMessage. FromJSON below
        /// is void and hands this same instance to the utility, so it fills the existing object
        /// instead of returning a new one.
        /// </summary>
        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<PlayerJoinedMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<PlayerJoinedMessage>(this, json);
        }

        /// <summary>
        /// Builds the template from a fresh instance rather than from this one, so this message's
        /// PlayerInfo never appears in it.
        /// </summary>
        public override string GenerateJSONTemplate()
        {
            PlayerJoinedMessage playerJoinedMessage = new PlayerJoinedMessage();
            return JSONSerializationUtility.ToJSON<PlayerJoinedMessage>(playerJoinedMessage);
        }
    }

    /// <summary>
    /// Declares no properties of its own, so all it conveys is its MessageType, NetworkMatchBegin.
    /// </summary>
    public class BeginGameMessage : MessageCenterMessage
    {
        public BeginGameMessage()
        {
        }

        public override MessageCenterMessageType MessageType
        {
            get
            {
                return MessageCenterMessageType.NetworkMatchBegin;
            }
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<BeginGameMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<BeginGameMessage>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            BeginGameMessage beginGameMessage = new BeginGameMessage();
            return JSONSerializationUtility.ToJSON<BeginGameMessage>(beginGameMessage);
        }
    }

    /// <summary>
    /// Reports one player's lobby ready state together with that player's network info.
    /// </summary>
    public class PlayerLobbyReadyMessage : MessageCenterMessage
    {
        /// <summary>
        /// IsReady starts as true, so a message made here counts as ready until a caller or
        /// FromJSON sets it to false. The placeholder in GenerateJSONTemplate carries true for the
        /// same reason.
        /// </summary>
        public PlayerLobbyReadyMessage()
        {
            this.IsReady = true;
        }

        public override MessageCenterMessageType MessageType
        {
            get
            {
                return MessageCenterMessageType.PlayerLobbyReady;
            }
        }

        public bool IsReady { get; set; }
        public Common.Models.NetworkPlayerInfo Player { get; set; }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<PlayerLobbyReadyMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<PlayerLobbyReadyMessage>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            PlayerLobbyReadyMessage lobbyReady = new PlayerLobbyReadyMessage();
            return JSONSerializationUtility.ToJSON<PlayerLobbyReadyMessage>(lobbyReady);
        }
    }

    /// <summary>
    /// Reports a disconnected player, with a free-text reason and the LocalDisconnection flag.
    /// </summary>
    public class PlayerDisconnectedMessage : MessageCenterMessage
    {
        /// <summary>
        /// All three properties keep their defaults: DisconnectReason and Player are null, and
        /// LocalDisconnection is false.
        /// </summary>
        public PlayerDisconnectedMessage()
        {
        }

        public override MessageCenterMessageType MessageType
        {
            get
            {
                return MessageCenterMessageType.PlayerDisconnected;
            }
        }

        public string DisconnectReason { get; set; }
        public Common.Models.NetworkPlayerInfo Player { get; set; }

        public bool LocalDisconnection { get; set; }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<PlayerDisconnectedMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<PlayerDisconnectedMessage>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            PlayerDisconnectedMessage playerDisconnectedMessage = new PlayerDisconnectedMessage();
            return JSONSerializationUtility.ToJSON<PlayerDisconnectedMessage>(playerDisconnectedMessage);
        }
    }

    /// <summary>
    /// Wraps one MultiplayerLobbySettings object. Settings stays null until a caller or FromJSON
    /// assigns it.
    /// </summary>
    public class LobbySettingsUpdateMessage : MessageCenterMessage
    {
        public LobbySettingsUpdateMessage()
        {
        }

        public override MessageCenterMessageType MessageType
        {
            get
            {
                return MessageCenterMessageType.OnLobbySettingsUpdate;
            }
        }

        public Network.Models.MultiplayerLobbySettings Settings { get; set; }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<LobbySettingsUpdateMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<LobbySettingsUpdateMessage>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            LobbySettingsUpdateMessage update = new LobbySettingsUpdateMessage();
            return JSONSerializationUtility.ToJSON<LobbySettingsUpdateMessage>(update);
        }
    }

    /// <summary>
    /// Carries the current array of services servers. Connectivity is derived from that array, not
    /// stored separately.
    /// </summary>
    public class ServicesConnectivityChanged : MessageCenterMessage
    {
        public ServicesConnectivityChanged()
        {
        }

        public override MessageCenterMessageType MessageType
        {
            get
            {
                return MessageCenterMessageType.ServicesConnectivityChanged;
            }
        }

        /// <summary>
        /// With Servers null, the ?. yields null and ?? turns it into false. An empty array gives
        /// false from Any(), and an array with two servers gives true. The property has no setter,
        /// so it can only change through Servers. Any() comes from the System.Linq import.
        /// </summary>
        public bool Connected { get { return Servers?.Any() ?? false; } }

        public Common.Models.ServicesServerInfo[] Servers { get; set; }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<ServicesConnectivityChanged>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<ServicesConnectivityChanged>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            ServicesConnectivityChanged message = new ServicesConnectivityChanged();
            return JSONSerializationUtility.ToJSON<ServicesConnectivityChanged>(message);
        }
    }

    /// <summary>
    /// Reports a lobby operation, the lobby's BTLobbyID and a message text. There is no
    /// parameterless constructor, so every instance starts with an explicit Operation.
    /// </summary>
    public class ComStarLobbyChangedMessage : MessageCenterMessage
    {
        public ComStarLobbyChangedMessage(LobbyOperation operation)
        {
            Operation = operation;
        }

        public override MessageCenterMessageType MessageType
        {
            get
            {
                return MessageCenterMessageType.LobbyChanged;
            }
        }

        public LobbyOperation Operation { get; set; }
        /// <summary>
        /// Computed on each read with no backing field or setter. It is true only when Operation
        /// equals LobbyOperation.Error.
        /// </summary>
        public bool IsError { get { return Operation == LobbyOperation.Error; } }

        public Common.Events.Types.BTLobbyID LobbyId { get; set; }

        public string Message { get; set; }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<ComStarLobbyChangedMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<ComStarLobbyChangedMessage>(this, json);
        }

        /// <summary>
        /// Copies this instance's Operation into the placeholder, so messages with different
        /// operations give different templates. LobbyId and Message are left at their defaults in
        /// the copy.
        /// </summary>
        public override string GenerateJSONTemplate()
        {
            ComStarLobbyChangedMessage message = new ComStarLobbyChangedMessage(Operation);
            return JSONSerializationUtility.ToJSON<ComStarLobbyChangedMessage>(message);
        }
    }

    /// <summary>
    /// Carries a single error string, set through the constructor or the ErrorMessage setter.
    /// </summary>
    public class ServerFaultMessage : MessageCenterMessage
    {
        public ServerFaultMessage(string error)
        {
            ErrorMessage = error;
        }

        public override MessageCenterMessageType MessageType
        {
            get
            {
                return MessageCenterMessageType.ServerFault;
            }
        }

        public string ErrorMessage { get; set; }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<ServerFaultMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<ServerFaultMessage>(this, json);
        }

        /// <summary>
        /// Passes this instance's ErrorMessage into the placeholder, so the template includes the
        /// current error text.
        /// </summary>
        public override string GenerateJSONTemplate()
        {
            ServerFaultMessage message = new ServerFaultMessage(ErrorMessage);
            return JSONSerializationUtility.ToJSON<ServerFaultMessage>(message);
        }
    }

    /// <summary>
    /// Carries the address string given to the constructor under OnInternetDiscovered.
    /// </summary>
    public class InternetDiscoveredMessage : MessageCenterMessage
    {
        public InternetDiscoveredMessage(string ipAddress)
        {
            IPAddress = ipAddress;
        }

        public string IPAddress { get; set; }

        public override MessageCenterMessageType MessageType
        {
            get
            {
                return MessageCenterMessageType.OnInternetDiscovered;
            }
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<InternetDiscoveredMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<InternetDiscoveredMessage>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            // Passes null as the address, so the template instance's IPAddress is null.
            InternetDiscoveredMessage message = new InternetDiscoveredMessage(null);
            return JSONSerializationUtility.ToJSON<InternetDiscoveredMessage>(message);
        }
    }

    /// <summary>
    /// Wraps one IStackSequence for posting. Besides JSON, this class saves through
    /// SerializationStream by calling its base first and then the wrapped sequence.
    /// </summary>
    public class AddSequenceToStackMessage : MessageCenterMessage
    {
        /// <summary>
        /// Public field set by the constructor or by direct assignment. Size, ShouldSave, Save,
        /// Load and LoadComplete all call members on it without a null check, so it must hold a
        /// sequence before any of them runs.
        /// </summary>
        public IStackSequence sequence;

        public AddSequenceToStackMessage(IStackSequence sequence)
        {
            // A null argument skips the assignment. The field then stays at its default null, the
            // same result a plain assignment would give.
            if (sequence != null)
                this.sequence = sequence;
        }

        public override MessageCenterMessageType MessageType
        {
            get { return MessageCenterMessageType.AddSequenceToStackMessage; }
        }

        /// <summary>
        /// Adds the sequence's byte count to the base's and must match what Save writes. For
        /// example, a base size of 8 and a sequence size of 20 give 28.
        /// </summary>
        public override int Size()
        {
            return (base.Size()) + sequence.Size();
        }

        /// <summary>
        /// Both parts must agree to save. Because &amp;&amp; short-circuits, when base.ShouldSave()
        /// returns false the sequence is never asked and the result is false.
        /// </summary>
        public override bool ShouldSave()
        {
            return (base.ShouldSave()) && sequence.ShouldSave();
        }

        /// <summary>
        /// Writes the base fields first and the sequence second. Load reads in that same order, so
        /// changing the order in only one of them breaks the round trip.
        /// </summary>
        public override void Save(SerializationStream stream)
        {
            base.Save(stream);
            sequence.Save(stream);
        }

        /// <summary>
        /// Loads into the sequence object already held. The stream records no sequence type, so the
        /// field must already hold an instance of the right concrete type.
        /// </summary>
        public override void Load(SerializationStream stream)
        {
            base.Load(stream);
            sequence.Load(stream);
        }

        /// <summary>
        /// Finishes the base first and then the sequence, matching the order used by Save and Load.
        /// </summary>
        public override void LoadComplete()
        {
            base.LoadComplete();
            sequence.LoadComplete();
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<AddSequenceToStackMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<AddSequenceToStackMessage>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            // Builds the placeholder with a null sequence. The constructor leaves the field null,
            // so the template instance cannot go through the binary methods.
            AddSequenceToStackMessage template = new AddSequenceToStackMessage(null);
            return JSONSerializationUtility.ToJSON<AddSequenceToStackMessage>(template);
        }

        /// <summary>
        /// Builds the message and publishes it through the given MessageCenter in one call. A null
        /// sequence still produces and publishes a message, with a null field.
        /// </summary>
        public static void Publish(MessageCenter messageCenter, IStackSequence sequence)
        {
            AddSequenceToStackMessage message = new AddSequenceToStackMessage(sequence);
            messageCenter.PublishMessage(message);
        }
    }


    /// <summary>
    /// Inherits the payload field and the whole binary save path unchanged. Only the reported
    /// MessageType differs.
    /// </summary>
    public class AddParallelSequenceToStackMessage : AddSequenceToStackMessage
    {
        public AddParallelSequenceToStackMessage(IStackSequence sequence) : base(sequence)
        {
        }

        public override MessageCenterMessageType MessageType
        {
            get { return MessageCenterMessageType.AddParallelSequenceToStackMessage; }
        }

        /// <summary>
        /// The static Publish inherited from the base still builds a plain
        /// AddSequenceToStackMessage. The parallel message type is only produced here or by
        /// constructing it directly.
        /// </summary>
        public static void PublishParallel(MessageCenter messageCenter, IStackSequence sequence)
        {
            AddParallelSequenceToStackMessage message = new AddParallelSequenceToStackMessage(sequence);
            messageCenter.PublishMessage(message);
        }

    }

    /// <summary>
    /// Reports a finished IStackSequence. Its binary path follows the same base-then-sequence
    /// pattern as AddSequenceToStackMessage.
    /// </summary>
    public class SequenceCompleteMessage : MessageCenterMessage
    {
        public IStackSequence sequence;

        /// <summary>
        /// Assigns unconditionally, so a null argument is stored as null.
        /// </summary>
        public SequenceCompleteMessage(IStackSequence sequence)
        {
            this.sequence = sequence;
        }

        public override MessageCenterMessageType MessageType
        {
            get { return MessageCenterMessageType.SequenceCompleteMessage; }
        }

        /// <summary>
        /// Returns the base size plus the sequence's size. For example, 8 plus 14 gives 22, and
        /// Save must write exactly that many bytes.
        /// </summary>
        public override int Size()
        {
            return (base.Size()) + sequence.Size();
        }

        public override bool ShouldSave()
        {
            return (base.ShouldSave()) && sequence.ShouldSave();
        }

        /// <summary>
        /// The sequence is written after the base fields, and Load below reads it back in the same
        /// position.
        /// </summary>
        public override void Save(SerializationStream stream)
        {
            base.Save(stream);
            sequence.Save(stream);
        }

        /// <summary>
        /// Loads into the sequence object already held, so it must exist before the call.
        /// </summary>
        public override void Load(SerializationStream stream)
        {
            base.Load(stream);
            sequence.Load(stream);
        }

        public override void LoadComplete()
        {
            base.LoadComplete();
            sequence.LoadComplete();
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<SequenceCompleteMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<SequenceCompleteMessage>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            // The placeholder holds a null sequence, so only its JSON form is usable.
            SequenceCompleteMessage msg = new SequenceCompleteMessage(null);
            return JSONSerializationUtility.ToJSON<SequenceCompleteMessage>(msg);
        }
    }

    /// <summary>
    /// Carries several sequences in one message. On the binary path the count is written before the
    /// sequences themselves.
    /// </summary>
    public class AddSequenceListToStackMessage : MessageCenterMessage
    {
        /// <summary>
        /// A null array fails every binary method at its .Length or index access. An empty array is
        /// accepted and saves only the count.
        /// </summary>
        public IStackSequence[] sequences;

        public AddSequenceListToStackMessage(IStackSequence[] sequences)
        {
            this.sequences = sequences;
        }

        public override MessageCenterMessageType MessageType
        {
            get { return MessageCenterMessageType.AddSequenceListToStackMessage; }
        }

        /// <summary>
        /// Sums the base size, one integer slot for the count that Save writes, and each sequence's
        /// size. For example, a base of 12 with sequences of 10 and 6 gives 12 + STORAGE_SPACE_INT
        /// + 16.
        /// </summary>
        public override int Size()
        {
            int num = base.Size();
            num += ZENVORIA.Util.Serialization.STORAGE_SPACE_INT;
            for (int i = 0; i < sequences.Length; i++)
            {
                num += sequences[i].Size();
            }
            return num;
        }

        public override bool ShouldSave()
        {
            // Starts from the base's answer and ANDs in each sequence's answer in array order.
            // Once the flag is false, && skips the remaining ShouldSave calls. An empty array
            // returns the base's answer unchanged.
            bool flag = base.ShouldSave();
            for (int i = 0; i < sequences.Length; i++)
            {
                flag = flag && (sequences[i].ShouldSave());
            }
            return flag;
        }

        public override void Save(SerializationStream stream)
        {
            base.Save(stream);
            // The count goes first so that Load knows how many sequence records follow.
            stream.PutInt(sequences.Length);
            for (int i = 0; i < sequences.Length; i++)
            {
                sequences[i].Save(stream);
            }
        }

        /// <summary>
        /// Reads the count that Save put first, then loads that many sequences into the ones this
        /// message already holds, in array order. No sequence type is stored, so, as with
        /// AddSequenceToStackMessage, the sequences must be in place before Load.
        /// </summary>
        public override void Load(SerializationStream stream)
        {
            base.Load(stream);
            // The loop runs up to the stored count, not sequences.Length, so the array needs at
            // least that many entries. Entries past the count keep whatever state they already
            // had.
            int num = stream.GetInt();
            for (int i = 0; i < num; i++)
            {
                sequences[i].Load(stream);
            }
        }

        public override void LoadComplete()
        {
            base.LoadComplete();
            // Uses the array's length, so every element gets LoadComplete, even ones Load skipped
            // because the stored count was smaller.
            for (int i = 0; i < sequences.Length; i++)
            {
                sequences[i].LoadComplete();
            }
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<AddSequenceListToStackMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<AddSequenceListToStackMessage>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            // Uses an empty array rather than null, so the placeholder's Length is 0.
            AddSequenceListToStackMessage msg = new AddSequenceListToStackMessage(new IStackSequence[] { });
            return JSONSerializationUtility.ToJSON<AddSequenceListToStackMessage>(msg);
        }
    }

    /// <summary>
    /// Reports a DropshipLocation, held in the public field named simGameRoomeState.
    /// </summary>
    public class SimGameRoomChangedMessage : MessageCenterMessage
    {
        public DropshipLocation simGameRoomeState;

        public SimGameRoomChangedMessage(DropshipLocation state)
        {
            simGameRoomeState = state;
        }

        public override MessageCenterMessageType MessageType
        {
            get { return MessageCenterMessageType.OnSimRoomStateChanged; }
        }
        
        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<SimGameRoomChangedMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<SimGameRoomChangedMessage>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            // DropshipLocation.UNKNOWN serves as the placeholder value for the template.
            SimGameRoomChangedMessage msg = new SimGameRoomChangedMessage(DropshipLocation.UNKNOWN);
            return JSONSerializationUtility.ToJSON<SimGameRoomChangedMessage>(msg);
        }
    }


    /// <summary>
    /// Carries both the destination and the previous star system. The constructor takes them in
    /// that order, new first and old second.
    /// </summary>
    public class SimStarSystemChangedMessage : MessageCenterMessage
    {
        public StarSystem newLocation;
        public StarSystem oldLocation;

        public SimStarSystemChangedMessage(StarSystem newLocation, StarSystem oldLocation)
        {
            this.newLocation = newLocation;
            this.oldLocation = oldLocation;
        }

        public override MessageCenterMessageType MessageType
        {
            get { return MessageCenterMessageType.OnSimStarSystemChanged; }
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<SimStarSystemChangedMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<SimStarSystemChangedMessage>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            // Both locations are null in the template instance.
            SimStarSystemChangedMessage msg = new SimStarSystemChangedMessage(null, null);
            return JSONSerializationUtility.ToJSON<SimStarSystemChangedMessage>(msg);
        }
    }

    /// <summary>
    /// Carries the camera position as a bare int under OnSimGameCameraChangeComplete.
    /// </summary>
    public class SimGameCameraTransitionCompleteMessage : MessageCenterMessage
    {
        public int cameraPosition;

        public SimGameCameraTransitionCompleteMessage(int cameraPosition)
        {
            this.cameraPosition = cameraPosition;
        }

        public override MessageCenterMessageType MessageType
        {
            get { return MessageCenterMessageType.OnSimGameCameraChangeComplete; }
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<SimGameCameraTransitionCompleteMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<SimGameCameraTransitionCompleteMessage>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            SimGameCameraTransitionCompleteMessage msg = new SimGameCameraTransitionCompleteMessage(0);
            return JSONSerializationUtility.ToJSON<SimGameCameraTransitionCompleteMessage>(msg);
        }
    }

    /// <summary>
    /// Reports which SimGameCharacterType was clicked.
    /// </summary>
    public class SimGameCharacterClickedMessage : MessageCenterMessage
    {
        public SimGameState.SimGameCharacterType simGameCharacter;

        public SimGameCharacterClickedMessage(SimGameState.SimGameCharacterType character)
        {
            this.simGameCharacter = character;
        }

        public override MessageCenterMessageType MessageType
        {
            get { return MessageCenterMessageType.OnSimGameCharacterClicked; }
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<SimGameCharacterClickedMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<SimGameCharacterClickedMessage>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            // SimGameCharacterType.UNSET serves as the template placeholder.
            SimGameCharacterClickedMessage msg = new SimGameCharacterClickedMessage(SimGameState.SimGameCharacterType.UNSET);
            return JSONSerializationUtility.ToJSON<SimGameCharacterClickedMessage>(msg);
        }
    }

    /// <summary>
    /// Reports a pilot together with what happened to that pilot, using the nested enum below.
    /// </summary>
    public class SimGameMechWarriorPersonnelChangeMessage : MessageCenterMessage
    {
        /// <summary>
        /// Declared without explicit values, so C# numbers them HIRED = 0, FIRED = 1, KILLED = 2.
        /// Reordering the members changes those numbers.
        /// </summary>
        public enum PersonnelChangeType
        {
            HIRED,
            FIRED,
            KILLED
        };

        public Pilot pilot;
        public PersonnelChangeType changeType;

        public SimGameMechWarriorPersonnelChangeMessage(Pilot p, PersonnelChangeType type)
        {
            pilot = p;
            changeType = type;
        }

        public override MessageCenterMessageType MessageType
        {
            get { return MessageCenterMessageType.OnSimGameMechWarriorPersonnelChange; }
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<SimGameMechWarriorPersonnelChangeMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<SimGameMechWarriorPersonnelChangeMessage>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            // Uses a null pilot and HIRED, the enum's first member.
            SimGameMechWarriorPersonnelChangeMessage msg = new SimGameMechWarriorPersonnelChangeMessage(null, PersonnelChangeType.HIRED);
            return JSONSerializationUtility.ToJSON<SimGameMechWarriorPersonnelChangeMessage>(msg);
        }
    }

    /// <summary>
    /// Carries only the pilot who gained a skill.
    /// </summary>
    public class SimGameMechWarriorSkillUpMessage : MessageCenterMessage
    {
        public Pilot pilot;

        public SimGameMechWarriorSkillUpMessage(Pilot p)
        {
            pilot = p;
        }

        public override MessageCenterMessageType MessageType
        {
            get { return MessageCenterMessageType.OnSimGameMechWarriorSkillUp; }
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<SimGameMechWarriorSkillUpMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<SimGameMechWarriorSkillUpMessage>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            SimGameMechWarriorSkillUpMessage msg = new SimGameMechWarriorSkillUpMessage(null);
            return JSONSerializationUtility.ToJSON<SimGameMechWarriorSkillUpMessage>(msg);
        }
    }

    /// <summary>
    /// Carries the funds value as a single int. The template uses 0.
    /// </summary>
    public class SimGameFundsChangeMessage : MessageCenterMessage
    {
        public int funds;

        public SimGameFundsChangeMessage(int fundsValue)
        {
            funds = fundsValue;
        }

        public override MessageCenterMessageType MessageType
        {
            get { return MessageCenterMessageType.OnSimGameFundsChange; }
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<SimGameFundsChangeMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<SimGameFundsChangeMessage>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            SimGameFundsChangeMessage msg = new SimGameFundsChangeMessage(0);
            return JSONSerializationUtility.ToJSON<SimGameFundsChangeMessage>(msg);
        }
    }

    /// <summary>
    /// Records a shop item, a price and whether the trade was a purchase or a sale.
    /// </summary>
    public class SimGamePurchaseMessage : MessageCenterMessage
    {
        public enum TransactionType
        {
            Purchase,
            Sell
        }

        public ShopDefItem item;
        public int price;
        public TransactionType transactionType;

        /// <summary>
        /// The price is stored exactly as passed. Whether it was paid or received is told only by
        /// transactionType.
        /// </summary>
        public SimGamePurchaseMessage(ShopDefItem shopItem, int transactionPrice, TransactionType transactionType)
        {
            item = shopItem;
            price = transactionPrice;
            this.transactionType = transactionType;
        }

        public override MessageCenterMessageType MessageType
        {
            get { return MessageCenterMessageType.OnSimGamePurchase; }
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<SimGamePurchaseMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<SimGamePurchaseMessage>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            // The template uses a null item, a price of 0 and Purchase.
            SimGamePurchaseMessage msg = new SimGamePurchaseMessage(null, 0, TransactionType.Purchase);
            return JSONSerializationUtility.ToJSON<SimGamePurchaseMessage>(msg);
        }
    }

    /// <summary>
    /// Carries the completed Contract. The template holds null.
    /// </summary>
    public class SimGameContractCompleteMessage : MessageCenterMessage
    {
        public Contract contract;

        public SimGameContractCompleteMessage(Contract completedContract)
        {
            contract = completedContract;
        }

        public override MessageCenterMessageType MessageType
        {
            get { return MessageCenterMessageType.OnSimGameContractComplete; }
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<SimGameContractCompleteMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<SimGameContractCompleteMessage>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            SimGameContractCompleteMessage msg = new SimGameContractCompleteMessage(null);
            return JSONSerializationUtility.ToJSON<SimGameContractCompleteMessage>(msg);
        }
    }

    /// <summary>
    /// Reports a finished mech lab work order together with a MechDef.
    /// </summary>
    public class SimGameMLOrderCompleteMessage : MessageCenterMessage
    {
        public MechDef mechDef;
        public WorkOrderEntry_MechLab workOrder;

        /// <summary>
        /// Takes the work order first and the mech second, the reverse of the field declarations.
        /// Callers must follow the parameter order.
        /// </summary>
        public SimGameMLOrderCompleteMessage(WorkOrderEntry_MechLab workOrder, MechDef mechDef)
        {
            this.mechDef = mechDef;
            this.workOrder = workOrder;
        }

        /// <summary>
        /// Private property that always returns OnSimGameMLOrderComplete. MessageType forwards to
        /// it, so both give the same value.
        /// </summary>
        MessageCenterMessageType _messageType
        {
            get { return MessageCenterMessageType.OnSimGameMLOrderComplete; }
        }

        public override MessageCenterMessageType MessageType
        {
            get { return _messageType; }
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<SimGameMLOrderCompleteMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<SimGameMLOrderCompleteMessage>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            SimGameMLOrderCompleteMessage msg = new SimGameMLOrderCompleteMessage(null, null);
            return JSONSerializationUtility.ToJSON<SimGameMLOrderCompleteMessage>(msg);
        }
    }

    /// <summary>
    /// Reports a mech added to the sim game. The flag is named fromParts.
    /// </summary>
    public class SimGameMechAddedMessage : MessageCenterMessage
    {
        public MechDef mechDef;
        public bool fromParts;

        /// <summary>
        /// fromParts defaults to false when the caller leaves it out.
        /// </summary>
        public SimGameMechAddedMessage(MechDef mechDef, bool fromParts = false)
        {
            this.mechDef = mechDef;
            this.fromParts = fromParts;
        }

        public override MessageCenterMessageType MessageType
        {
            get { return MessageCenterMessageType.OnSimGameMechAdded; }
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<SimGameMechAddedMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<SimGameMechAddedMessage>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<SimGameMechAddedMessage>(new SimGameMechAddedMessage(null, false));
        }
    }

    /// <summary>
    /// Carries a turn actor index. It overrides no JSON methods, so its JSON behaviour is whatever
    /// MessageCenterMessage provides.
    /// </summary>
    public class SynchronizedTurnDirectorTurnActorActivateMessage : MessageCenterMessage
    {
        public SynchronizedTurnDirectorTurnActorActivateMessage(int turnActorIndex)
        {
            TurnActorIndex = turnActorIndex;
        }

        public override MessageCenterMessageType MessageType
        {
            get { return MessageCenterMessageType.SynchronizedTurnDirectorTurnActorActivateMessage; }
        }

        /// <summary>
        /// The private setter means only the constructor assigns the index.
        /// </summary>
        public int TurnActorIndex { get; private set; }
    }

    /// <summary>
    /// Declares no properties, so all it conveys is its MessageType,
    /// DataManagerLoadCompleteMessage.
    /// </summary>
    public class DataManagerLoadCompleteMessage : MessageCenterMessage
    {
        public DataManagerLoadCompleteMessage()
        {
        }

        public override MessageCenterMessageType MessageType
        {
            get { return MessageCenterMessageType.DataManagerLoadCompleteMessage; }
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<DataManagerLoadCompleteMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<DataManagerLoadCompleteMessage>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            DataManagerLoadCompleteMessage msg = new DataManagerLoadCompleteMessage();
            return JSONSerializationUtility.ToJSON<DataManagerLoadCompleteMessage>(msg);
        }
    }

    /// <summary>
    /// Payload-free like the message above, but reported as DataManagerAsyncLoadCompleteMessage.
    /// </summary>
    public class DataManagerAsyncLoadCompleteMessage : MessageCenterMessage
    {
        public DataManagerAsyncLoadCompleteMessage()
        {
        }

        public override MessageCenterMessageType MessageType
        {
            get { return MessageCenterMessageType.DataManagerAsyncLoadCompleteMessage; }
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<DataManagerAsyncLoadCompleteMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<DataManagerAsyncLoadCompleteMessage>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            DataManagerAsyncLoadCompleteMessage msg = new DataManagerAsyncLoadCompleteMessage();
            return JSONSerializationUtility.ToJSON<DataManagerAsyncLoadCompleteMessage>(msg);
        }
    }

    /// <summary>
    /// Reports a finished data manager request by resource type and ID. The protected setters let
    /// subclasses, but not outside code, change them after construction.
    /// </summary>
    public class DataManagerRequestCompleteMessage : MessageCenterMessage
    {
        public DataManagerRequestCompleteMessage(BattleTechResourceType resourceType, string resourceId)
        {
            this.ResourceType = resourceType;
            this.ResourceId = resourceId;
        }

        public override MessageCenterMessageType MessageType
        {
            get { return MessageCenterMessageType.DataManagerRequestCompleteMessage; }
        }

        public BattleTechResourceType ResourceType { get; protected set; }

        public string ResourceId { get; protected set; }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<DataManagerRequestCompleteMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<DataManagerRequestCompleteMessage>(this, json);
        }

        /// <summary>
        /// Returns string.Empty instead of a serialized placeholder. The class has no parameterless
        /// constructor to build one from.
        /// </summary>
        public override string GenerateJSONTemplate()
        {
            return string.Empty;
        }
    }

    /// <summary>
    /// Adds the loaded resource of type T to the base message. Both the type and the ID are passed
    /// through to the base constructor.
    /// </summary>
    public class DataManagerRequestCompleteMessage<T> : DataManagerRequestCompleteMessage
    {
        public DataManagerRequestCompleteMessage(BattleTechResourceType resourceType, string resourceId, T resource) : base(resourceType, resourceId)
        {
            this.Resource = resource;
        }

        /// <summary>
        /// The private setter means only the constructor assigns the resource.
        /// </summary>
        public T Resource { get; private set; }

        public override string ToJSON()
        {
            // The type argument is the closed generic type, so each T is serialized as its own
            // type.
            return JSONSerializationUtility.ToJSON<DataManagerRequestCompleteMessage<T>>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<DataManagerRequestCompleteMessage<T>>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            // Like the base class, it returns string.Empty rather than a template.
            return string.Empty;
        }
    }

    /// <summary>
    /// Asks for a level load by map name, map path, encounter layer GUID and an optional
    /// interstitial. The values live in private fields and are exposed through read-only
    /// properties.
    /// </summary>
    public class LevelLoadRequestMessage : MessageCenterMessage
    {
        private string mapName;
        private string mapPath;
        private string encounterLayerGuid;
        private string interstitial;

        /// <summary>
        /// interstitial defaults to null when the caller leaves it out.
        /// </summary>
        public LevelLoadRequestMessage(string mapName,
            string mapPath,
            string encounterLayerGuid,
            string interstitial = null)
        {
            this.mapName = mapName;
            this.mapPath = mapPath;
            this.encounterLayerGuid = encounterLayerGuid;
            this.interstitial = interstitial;
        }

        public string MapName
        {
            get
            {
                // Turns null or empty into string.Empty, so MapName never returns null.
                // Constructing with a null map name makes this return "".
                return string.IsNullOrEmpty(this.mapName) ? string.Empty : this.mapName;

            }
        }

        public string MapPath
        {
            get
            {
                // Applies the same null-to-empty rule to the map path.
                return string.IsNullOrEmpty(this.mapPath) ? string.Empty : this.mapPath;

            }
        }

        public string EncounterLayerGuid
        {
            get
            {
                // Returns the field unchanged, so unlike the other three properties it can return
                // null.
                return encounterLayerGuid;

            }
        }

        public string Interstitial
        {
            get
            {
                // Interstitial is null whenever the optional argument was omitted, and this getter
                // turns that into string.Empty.
                return string.IsNullOrEmpty(this.interstitial) ? string.Empty : this.interstitial;

            }
        }

        public override MessageCenterMessageType MessageType
        {
            get { return MessageCenterMessageType.RequestLoadLevel; }
        }

        /// <summary>
        /// Sizes the same four values that Save writes: the normalized MapName, MapPath and
        /// Interstitial, and the raw encounterLayerGuid field. This keeps the computed size in step
        /// with the written strings.
        /// </summary>
        public override int Size()
        {
            return (base.Size()) +
                ZENVORIA.Util.Serialization.StorageSpaceString(this.MapName) +
                ZENVORIA.Util.Serialization.StorageSpaceString(this.MapPath) +
                ZENVORIA.Util.Serialization.StorageSpaceString(this.encounterLayerGuid) +
                ZENVORIA.Util.Serialization.StorageSpaceString(this.Interstitial);
        }

        public override bool ShouldSave()
        {
            // Always saves, without consulting base.ShouldSave().
            return true;
        }

        public override void Save(SerializationStream stream)
        {
            // Writes the strings in the order name, path, GUID, interstitial. Load reads them back
            // in that order.
            base.Save(stream);
            stream.PutString(this.MapName);
            stream.PutString(this.MapPath);
            stream.PutString(this.encounterLayerGuid);
            stream.PutString(this.Interstitial);
        }

        public override void Load(SerializationStream stream)
        {
            base.Load(stream);
            // Reads straight into the backing fields. A null map name was written as an empty
            // string through its getter, so it loads back as empty and the getter still returns
            // "".
            this.mapName = stream.GetString();
            this.mapPath = stream.GetString();

            this.encounterLayerGuid = stream.GetString();
            this.interstitial = stream.GetString();
        }

        /// <summary>
        /// Empty override. The only state here is the four strings, already set by Load.
        /// </summary>
        public override void LoadComplete()
        {
        }

        public override string ToJSON()
        {
            // No type argument is given, so C# infers LevelLoadRequestMessage from this.
            return JSONSerializationUtility.ToJSON(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            // Leaves interstitial out, so it is null in the placeholder and the Interstitial
            // getter returns string.Empty.
            var template = new LevelLoadRequestMessage(string.Empty, string.Empty, string.Empty);
            return JSONSerializationUtility.ToJSON(template);
        }
    }
}
