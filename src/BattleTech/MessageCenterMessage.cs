/*
 * Defines the base type for messages sent through MessageCenter, along with a set of encounter and
 * combat messages built on it. Each message class reports a constant MessageCenterMessageType and
 * serializes to JSON through JSONSerializationUtility, and most of them pass their own type as the
 * generic argument. Where a class overrides Size, Save and Load, each one calls the base first and
 * then handles the class's own fields in one shared order. Encounter messages keep their guids in
 * the inherited acting and affected guids. The two invocation messages keep an actor GUID and
 * resolve it against CombatGameState only when invoked.
 */
using System.Collections.Generic;
using ZENVORIA.Util;
using UnityEngine;
using System.Text;

/// <summary>
/// Base of every message published through MessageCenter (global namespace, as the handler
/// delegates in ActionDelegate.cs use it). The base writes nothing to the save
/// stream, so a subclass's Size, Save and Load cover exactly its own fields.
/// </summary>
public abstract class MessageCenterMessage : ISaveable, IJsonTemplated {
    /// <summary>
    /// Protected, so only subclasses construct messages. It sets nothing, so IsNetRouted,
    /// WasNetRouted and hasBeenPublished start false and messageIndex starts at 0 until something
    /// assigns them.
    /// </summary>
    protected MessageCenterMessage() {
    }

    /// <summary>
    /// Each concrete message in this file returns one constant value here, with no dependence on
    /// instance state.
    /// </summary>
    public abstract MessageCenterMessageType MessageType { get; }

    /// <summary>
    /// Set for messages that are also sent to the other players in a networked game.
    /// </summary>
    public bool IsNetRouted { get; set; }

    /// <summary>
    /// Set when the message arrived from the network rather than from this machine.
    /// </summary>
    [fastJSON.JsonIgnore]
    public bool WasNetRouted { get; set; }

    /// <summary>
    /// Set by MessageCenter.PublishMessage; a message already published is not delivered again
    /// until this is cleared.
    /// </summary>
    [System.NonSerialized]
    [fastJSON.JsonIgnore]
    public bool hasBeenPublished;

    /// <summary>
    /// The message's place in the order of publishing, given by MessageCenter.PublishMessage;
    /// MessageRecorder undoes the recorded messages from a given index on.
    /// </summary>
    [System.NonSerialized]
    [fastJSON.JsonIgnore]
    public int messageIndex;

    /// <summary>
    /// Byte count of what Save writes. The base writes nothing, so it returns 0; a subclass adds
    /// the storage space of each field it puts, in the same order Save puts them.
    /// </summary>
    public virtual int Size() {
        return 0;
    }

    /// <summary>
    /// Defaults to true. Every override in this file returns its base class's value unchanged.
    /// </summary>
    public virtual bool ShouldSave() {
        return true;
    }

    /// <summary>
    /// Writes nothing. The overrides call base.Save first, so a parent's data always precedes the
    /// subclass's own fields in the stream.
    /// </summary>
    public virtual void Save(SerializationStream stream) {
    }

    /// <summary>
    /// Reads nothing. The overrides call base.Load first, mirroring Save, so each class reads its
    /// fields at the same position it wrote them.
    /// </summary>
    public virtual void Load(SerializationStream stream) {
    }

    /// <summary>
    /// Empty hook; the overrides in this file only forward to the base.
    /// </summary>
    public virtual void LoadComplete() {
    }

    /// <summary>
    /// Uses the non-generic JSONSerializationUtility call; the subclasses here instead pass their
    /// own type as the generic argument.
    /// </summary>
    public virtual string ToJSON() {
        return JSONSerializationUtility.ToJSON(this);
    }

    /// <summary>
    /// Fills this existing instance from the JSON text rather than returning a new object.
    /// </summary>
    public virtual void FromJSON(string json) {
        JSONSerializationUtility.FromJSON(this, json);
    }

    /// <summary>
    /// Without an override, the template is this instance's current JSON. Subclasses here build a
    /// fresh instance with placeholder values instead.
    /// </summary>
    public virtual string GenerateJSONTemplate() {
        return ToJSON();
    }
}

namespace BattleTech {
    // Begin Encounter System implementation
    // Message types

    public class DisplayDialog : MessageCenterMessage {
        /// <summary>
        /// Every property except TimeRemaining has a private setter, so it changes only through a
        /// constructor or Load; TimeRemaining is publicly settable.
        /// </summary>
        public bool Async { get; private set; } 
        public float TimeRemaining {get; set;}
        public string Words { get; private set; }
        public Color WordsColor { get; private set;}
        public string SpeakerName { get; private set; }
        public string PortraitImage { get; private set; }
        public string AudioName { get; private set;}

        /// <summary>
        /// Takes every value directly. The wordsColor channels are later saved as four separate
        /// floats.
        /// </summary>
        public DisplayDialog(bool async, float timeRemaining, string words, Color wordsColor, string speakerName, string portraitImage, string audioName) {
            Async = async;
            TimeRemaining = timeRemaining;
            Words = words;
            WordsColor = wordsColor;
            SpeakerName = speakerName;
            PortraitImage = portraitImage;
            AudioName = audioName;
        }

        /// <summary>
        /// Copies from a DialogueContent: the time comes from its GetDialogueTime() call and
        /// AudioName from its audioEventEntryText field. Both constructors fill the same seven
        /// properties.
        /// </summary>
        public DisplayDialog(bool async, DialogueContent dialogueContent) {
            Async = async;
            TimeRemaining = dialogueContent.GetDialogueTime();
            Words = dialogueContent.words;
            WordsColor = dialogueContent.wordsColor;
            SpeakerName = dialogueContent.SpeakerName;
            PortraitImage = dialogueContent.PortraitImage;
            AudioName = dialogueContent.audioEventEntryText;
        }

        public override MessageCenterMessageType MessageType {
            get {
                return MessageCenterMessageType.OnDisplayDialog;
            }
        }

        /// <summary>
        /// Adds one term per value Save writes, in Save's order: a bool for Async, a float for
        /// TimeRemaining, Words, four floats for the r, g, b and a channels, then three strings.
        /// That totals STORAGE_SPACE_BOOL + 5 × STORAGE_SPACE_FLOAT plus the four string sizes.
        /// Adding or removing a field means changing Size, Save and Load together.
        /// </summary>
        public override int Size () {
            int size = base.Size();
            size += ZENVORIA.Util.Serialization.STORAGE_SPACE_BOOL;
            size += ZENVORIA.Util.Serialization.STORAGE_SPACE_FLOAT;
            size += ZENVORIA.Util.Serialization.StorageSpaceString(Words);
            size += ZENVORIA.Util.Serialization.STORAGE_SPACE_FLOAT;
            size += ZENVORIA.Util.Serialization.STORAGE_SPACE_FLOAT;
            size += ZENVORIA.Util.Serialization.STORAGE_SPACE_FLOAT;
            size += ZENVORIA.Util.Serialization.STORAGE_SPACE_FLOAT;
            size += ZENVORIA.Util.Serialization.StorageSpaceString(SpeakerName);
            size += ZENVORIA.Util.Serialization.StorageSpaceString(PortraitImage);
            size += ZENVORIA.Util.Serialization.StorageSpaceString(AudioName);
            return size;
        }

        public override bool ShouldSave() {
            return base.ShouldSave();
        }

        public override void Save (SerializationStream stream) {
            base.Save(stream);
            // The write order here is the read order in Load. Changing one without the other
            // shifts every later value.
            stream.PutBool(Async);
            stream.PutFloat(TimeRemaining);
            stream.PutString(Words);
            // Color is split into its float channels and written in r, g, b, a order.
            stream.PutFloat(WordsColor.r);
            stream.PutFloat(WordsColor.g);
            stream.PutFloat(WordsColor.b);
            stream.PutFloat(WordsColor.a);
            stream.PutString(SpeakerName);
            stream.PutString(PortraitImage);
            stream.PutString(AudioName);
        }

        public override void Load (SerializationStream stream) {
            base.Load(stream);
            Async = stream.GetBool();
            TimeRemaining = stream.GetFloat();
            Words = stream.GetString();
            // The channels are read into locals first because Color is rebuilt as one value from
            // all four, taken in the order Save wrote them.
            float r = stream.GetFloat();
            float g = stream.GetFloat();
            float b = stream.GetFloat();
            float a = stream.GetFloat();
            WordsColor = new Color(r, g, b, a);
            SpeakerName = stream.GetString();
            PortraitImage = stream.GetString();
            AudioName = stream.GetString();
        }

        public override void LoadComplete () {
            base.LoadComplete();
        }

        public override string ToJSON() {
            return JSONSerializationUtility.ToJSON<DisplayDialog>(this);
        }

        public override void FromJSON(string json) {
            JSONSerializationUtility.FromJSON<DisplayDialog>(this, json);
        }

        public override string GenerateJSONTemplate() {
            // Placeholder template: async true, zero time, empty strings and white text.
            return JSONSerializationUtility.ToJSON<DisplayDialog>(new DisplayDialog(true, 0f, string.Empty, Color.white, string.Empty, string.Empty, string.Empty));
        }
    }

    public class DialogueContinueMessage : EncounterObjectMessage {
        /// <summary>
        /// The dialog guid is read from the inherited acting guid. The constructor passes it as
        /// both the acting and the affected guid.
        /// </summary>
        public string dialogGuid { get { return actingObjectGuid; } }
        /// <summary>
        /// A public field, and the only value this class adds to the base's binary data.
        /// </summary>
        public int conversationIdx;

        public DialogueContinueMessage(string dialogGuid, int conversationIdx) : base(dialogGuid, dialogGuid) {
            this.conversationIdx = conversationIdx;
        }

        public override MessageCenterMessageType MessageType {
            get {
                return MessageCenterMessageType.OnDialogueContinue;
            }
        }

        /// <summary>
        /// Base size plus one int for conversationIdx, matching the single PutInt in Save.
        /// </summary>
        public override int Size () {
            int size = base.Size();
            size += ZENVORIA.Util.Serialization.STORAGE_SPACE_INT;
            return size;
        }

        public override bool ShouldSave() {
            return base.ShouldSave();
        }

        public override void Save (SerializationStream stream) {
            base.Save(stream);
            // Written after whatever the base writes, and read back in Load at the same position.
            stream.PutInt(conversationIdx);
        }

        public override void Load (SerializationStream stream) {
            base.Load(stream);
            conversationIdx = stream.GetInt();
        }

        public override void LoadComplete () {
            base.LoadComplete();
        }

        public override string ToJSON() {
            return JSONSerializationUtility.ToJSON<DialogueContinueMessage>(this);
        }

        public override void FromJSON(string json) {
            JSONSerializationUtility.FromJSON<DialogueContinueMessage>(this, json);
        }

        public override string GenerateJSONTemplate() {
            return JSONSerializationUtility.ToJSON<DialogueContinueMessage>(new DialogueContinueMessage(string.Empty, 0));
        }
    }

    public class DialogComplete : EncounterObjectMessage {
        public string dialogGuid { get { return actingObjectGuid; } }

        /// <summary>
        /// One guid serves as both the acting and the affected object; dialogGuid reads the acting
        /// one.
        /// </summary>
        public DialogComplete(string dialogGuid) : base(dialogGuid, dialogGuid) { }

        public override MessageCenterMessageType MessageType {
            get {
                return MessageCenterMessageType.OnDialogueComplete;
            }
        }

        /// <summary>
        /// The class defines no fields of its own beyond the inherited guids, so nothing is added
        /// to the base size.
        /// </summary>
        public override int Size () {
            int size = base.Size();
            return size;
        }

        public override bool ShouldSave() {
            return base.ShouldSave();
        }

        public override void Save (SerializationStream stream) {
            base.Save(stream);
        }

        public override void Load (SerializationStream stream) {
            base.Load(stream);
        }

        public override void LoadComplete () {
            base.LoadComplete();
        }

        public override string ToJSON() {
            return JSONSerializationUtility.ToJSON<DialogComplete>(this);
        }

        public override void FromJSON(string json) {
            JSONSerializationUtility.FromJSON<DialogComplete>(this, json);
        }

        public override string GenerateJSONTemplate() {
            return JSONSerializationUtility.ToJSON<DialogComplete>(new DialogComplete(string.Empty));
        }
    }

    public class TriggerCameraFocus : EncounterObjectMessage {
        /// <summary>
        /// The focus target is kept as the affected guid; the constructor passes null as the acting
        /// guid.
        /// </summary>
        public string CameraFocusGuid {get {return affectedObjectGuid;}}
        public DialogCameraDistance CameraDistance {get; private set;}
        public DialogCameraHeight CameraHeight {get; private set;}
        public float CameraFocusTime {get; private set;}
        public float CameraFocusRadius {get; private set;}
        public bool IsInterrupt { get; private set; }

        /// <summary>
        /// The camera settings go into private-set properties, which are assigned only here.
        /// </summary>
        public TriggerCameraFocus(string cameraFocusGuid, DialogCameraDistance cameraDistance, DialogCameraHeight cameraHeight, float cameraFocusTime, float cameraFocusRadius, bool isInterrupt) : base(null, cameraFocusGuid) {
            CameraDistance = cameraDistance;
            CameraHeight = cameraHeight;
            CameraFocusTime = cameraFocusTime;
            CameraFocusRadius = cameraFocusRadius;
            IsInterrupt = isInterrupt;
        }

        public override MessageCenterMessageType MessageType {
            get {
                return MessageCenterMessageType.OnTriggerCameraFocus;
            }
        }

        public override int Size () {
            int size = base.Size();
            return size;
        }

        public override bool ShouldSave() {
            return base.ShouldSave();
        }

        public override void Save (SerializationStream stream) {
            base.Save(stream);
        }

        public override void Load (SerializationStream stream) {
            base.Load(stream);
        }

        public override void LoadComplete () {
            base.LoadComplete();
        }

        public override string ToJSON() {
            return JSONSerializationUtility.ToJSON<TriggerCameraFocus>(this);
        }

        public override void FromJSON(string json) {
            JSONSerializationUtility.FromJSON<TriggerCameraFocus>(this, json);
        }

        public override string GenerateJSONTemplate() {
            // The template uses an empty guid, DialogCameraDistance.Far,
            // DialogCameraHeight.Default, zero time and radius, and no interrupt.
            return JSONSerializationUtility.ToJSON<TriggerCameraFocus>(new TriggerCameraFocus(string.Empty, DialogCameraDistance.Far, DialogCameraHeight.Default, 0f, 0f, false));
        }
    }

    public class CameraFocusComplete : EncounterObjectMessage {
        /// <summary>
        /// Read from the affected guid, although the constructor stores the same value as the
        /// acting guid too.
        /// </summary>
        public string FocusObjectGuid { get { return affectedObjectGuid; } }

        public CameraFocusComplete(string focusObjectGuid) : base(focusObjectGuid, focusObjectGuid) { }

        public override MessageCenterMessageType MessageType {
            get {
                return MessageCenterMessageType.OnCameraFocusComplete;
            }
        }

        public override int Size () {
            int size = base.Size();
            return size;
        }

        public override bool ShouldSave() {
            return base.ShouldSave();
        }

        public override void Save (SerializationStream stream) {
            base.Save(stream);
        }

        public override void Load (SerializationStream stream) {
            base.Load(stream);
        }

        public override void LoadComplete () {
            base.LoadComplete();
        }

        public override string ToJSON() {
            return JSONSerializationUtility.ToJSON<CameraFocusComplete>(this);
        }

        public override void FromJSON(string json) {
            JSONSerializationUtility.FromJSON<CameraFocusComplete>(this, json);
        }

        public override string GenerateJSONTemplate() {
            return JSONSerializationUtility.ToJSON<CameraFocusComplete>(new CameraFocusComplete(string.Empty));
        }
    }

    public class UnitSpawnedMessage : EncounterObjectMessage {
        /// <summary>
        /// The spawner is the acting object and the spawned unit is the affected one, matching the
        /// constructor's argument order.
        /// </summary>
        public string SpawnerGuid { get { return actingObjectGuid; } }
        public string UnitSpawnedGuid { get { return affectedObjectGuid; } }

        public UnitSpawnedMessage(string spawnerGuid, string spawnedUnitGuid) : base(spawnerGuid, spawnedUnitGuid) { }

        public override MessageCenterMessageType MessageType {
            get {
                return MessageCenterMessageType.OnUnitSpawned;
            }
        }

        public override int Size () {
            return base.Size();
        }

        public override bool ShouldSave() {
            return base.ShouldSave();
        }

        public override void Save (SerializationStream stream) {
            base.Save(stream);
        }

        public override void Load (SerializationStream stream) {
            base.Load(stream);
        }

        public override void LoadComplete () {
            base.LoadComplete();
        }

        public override string ToJSON() {
            return JSONSerializationUtility.ToJSON<UnitSpawnedMessage>(this);
        }

        public override void FromJSON(string json) {
            JSONSerializationUtility.FromJSON<UnitSpawnedMessage>(this, json);
        }

        public override string GenerateJSONTemplate() {
            return JSONSerializationUtility.ToJSON<UnitSpawnedMessage>(new UnitSpawnedMessage(string.Empty, string.Empty));
        }


    }

    public class BuildingSpawnedMessage : EncounterObjectMessage {
        /// <summary>
        /// Same layout as UnitSpawnedMessage: the obstruction is the acting object and the building
        /// is the affected one.
        /// </summary>
        public string ObstructionGuid { get { return actingObjectGuid; } }
        public string BuildingGuid { get { return affectedObjectGuid; } }

        public BuildingSpawnedMessage(string obstructionGuid, string buildingGuid) : base(obstructionGuid, buildingGuid) { }

        public override MessageCenterMessageType MessageType {
            get {
                return MessageCenterMessageType.OnBuildingSpawned;
            }
        }

        public override int Size() {
            return base.Size();
        }

        public override bool ShouldSave() {
            return base.ShouldSave();
        }

        public override void Save(SerializationStream stream) {
            base.Save(stream);
        }

        public override void Load(SerializationStream stream) {
            base.Load(stream);
        }

        public override void LoadComplete() {
            base.LoadComplete();
        }

        public override string ToJSON() {
            return JSONSerializationUtility.ToJSON<BuildingSpawnedMessage>(this);
        }

        public override void FromJSON(string json) {
            JSONSerializationUtility.FromJSON<BuildingSpawnedMessage>(this, json);
        }

        public override string GenerateJSONTemplate() {
            return JSONSerializationUtility.ToJSON<BuildingSpawnedMessage>(new BuildingSpawnedMessage(string.Empty, string.Empty));
        }
    }

    public class RecomputePathingMessage : MessageCenterMessage
    {
        /// <summary>
        /// Derives directly from MessageCenterMessage, so there is no acting or affected guid; the
        /// source is a public settable property instead.
        /// </summary>
        public string sourceGUID
        {
            get;
            set;
        }

        /// <summary>
        /// The list reference is stored as given, not copied, and may be null, as it is in the
        /// template.
        /// </summary>
        public List<Rect> Rectangles
        {
            get;
            set;
        }

        public RecomputePathingMessage(string sourceGUID, List<Rect> Rectangles)
        {
            this.sourceGUID = sourceGUID;
            this.Rectangles = Rectangles;
        }

        public override MessageCenterMessageType MessageType
        {
            get
            {
                return MessageCenterMessageType.RecomputePathing;
            }
        }

        /// <summary>
        /// Only the JSON methods are overridden. Size, Save and Load remain the base versions,
        /// which write and read nothing.
        /// </summary>
        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<RecomputePathingMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<RecomputePathingMessage>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            // The template uses the string "-1" as the source guid and a null rectangle list.
            return JSONSerializationUtility.ToJSON<RecomputePathingMessage>(new RecomputePathingMessage("-1", null));
        }
    }

    public class TimerUpdatedMessage : EncounterObjectMessage {
        /// <summary>
        /// The timer guid is passed as both the acting and the affected guid.
        /// </summary>
        public TimerUpdatedMessage(string timerGuid) : base(timerGuid, timerGuid) {
        }
        public override MessageCenterMessageType MessageType {
            get {
                return MessageCenterMessageType.OnTimerUpdated;
            }
        }
        public override string ToJSON() {
            return JSONSerializationUtility.ToJSON<TimerUpdatedMessage>(this);
        }
        public override void FromJSON(string json) {
            JSONSerializationUtility.FromJSON<TimerUpdatedMessage>(this, json);
        }
        public override string GenerateJSONTemplate() {
            // The templates for both timer messages use the string "0" as the guid.
            return JSONSerializationUtility.ToJSON<TimerUpdatedMessage>(new TimerUpdatedMessage("0"));
        }
    }

    public class TimerCompleteMessage : ObjectiveMessage {
        /// <summary>
        /// Derives from ObjectiveMessage, not EncounterObjectMessage, and passes it only the timer
        /// guid.
        /// </summary>
        public TimerCompleteMessage (string timerGuid)  : base(timerGuid){
        }
        public override MessageCenterMessageType MessageType {
            get {
                return MessageCenterMessageType.OnTimerComplete;
            }
        }
        public override string ToJSON() {
            return JSONSerializationUtility.ToJSON<TimerCompleteMessage>(this);
        }
        public override void FromJSON(string json) {
            JSONSerializationUtility.FromJSON<TimerCompleteMessage>(this, json);
        }
        public override string GenerateJSONTemplate() {
            return JSONSerializationUtility.ToJSON<TimerCompleteMessage>(new TimerCompleteMessage("0"));
        }
    }
        
    /// <summary>
    /// SourceGUID is the one member of this class tagged SerializableMember for the Networking
    /// target.
    /// </summary>
    [BattleTech.Serialization.SerializableContract("EjectInvocation")]
    public class EjectInvocation : InvocationMessage {
        [BattleTech.Serialization.SerializableMember(BattleTech.Serialization.SerializationTarget.Networking)]
        public string SourceGUID  { get; private set; }
        override public MessageCenterMessageType MessageType {
            get { return MessageCenterMessageType.EjectInvocation; }
        }
        
        /// <summary>
        /// Private, so code outside the class can only create one from an actor.
        /// </summary>
        private EjectInvocation() { }
        
        /// <summary>
        /// Stores only the actor's GUID, not the actor, and Invoke looks it up again. The base
        /// constructor gets a random int from UnityEngine.Random.Range(0, 99999), which for ints
        /// runs from 0 to 99998.
        /// </summary>
        public EjectInvocation(AbstractActor source) : base (UnityEngine.Random.Range(0,99999)) {
            SourceGUID = source.GUID;
        }
        
        /// <summary>
        /// Produces a single line: "Source Guid = ", then the guid, then a newline.
        /// </summary>
        public override string ToString() {
            StringBuilder builder = new StringBuilder();
            builder.AppendFormat("Source Guid = {0}\n", this.SourceGUID);
            
            return builder.ToString();
        }

        public override bool Invoke(CombatGameState combatGameState)
        {
            // Because the actor is resolved by GUID at invoke time, it must exist in the
            // CombatGameState passed in. If it does not, the error is logged and false is returned
            // without publishing anything.
            AbstractActor source = combatGameState.FindActorByGUID(SourceGUID);
            if (source == null) {
                logger.LogError(string.Format("EjectInvocation.Invoke failed! Source AbstractActor with GUID {0} not found!", SourceGUID));
                return false;
            }
            
            // The eject itself is carried out by an EjectSequence, which is published with
            // PublishStackSequence together with this invocation.
            EjectSequence ejectSequence = new EjectSequence(source, false);
            PublishStackSequence(combatGameState.MessageCenter, ejectSequence, this);
            return true;
        }

        // Not implemented
        public override void FromJSON(string json) {
            throw new System.NotImplementedException();
        }
        public override string ToJSON() {
            throw new System.NotImplementedException();
        }
        public override string GenerateJSONTemplate() {
            throw new System.NotImplementedException();
        }
    }
    
    /// <summary>
    /// Handles the network range of logic for inspiring an Actor in combat.
    /// </summary>
    [BattleTech.Serialization.SerializableContract("InspireActorInvocation")]
    public class InspireActorInvocation : InvocationMessage {
        public override MessageCenterMessageType MessageType { get { return MessageCenterMessageType.InspireActorInvocation; } }

        /// <summary>
        /// Unlike EjectInvocation's SourceGUID, targetGUID has a public setter; it is this class's
        /// member tagged for networking.
        /// </summary>
        [BattleTech.Serialization.SerializableMember(BattleTech.Serialization.SerializationTarget.Networking)]
        public string targetGUID { get; set; }

        /// <summary>
        /// Keeps only the actor's GUID. The base gets a random int from 0 to 99998, because Unity's
        /// integer Range excludes the upper bound.
        /// </summary>
        public InspireActorInvocation(AbstractActor actor) : base(UnityEngine.Random.Range(0,99999)) {
            this.targetGUID = actor.GUID;
        }

        private InspireActorInvocation() { }

        /// <summary>
        /// Looks the actor up by targetGUID. A missing actor logs an error and returns false;
        /// otherwise the actor's team is asked to inspire it and true is returned.
        /// </summary>
        public override bool Invoke(CombatGameState combatGameState) {
            AbstractActor target = combatGameState.FindActorByGUID(this.targetGUID);
            if (target == null) {
                logger.LogError("InspireActorInvocation.Invoke Unable to find an Actor with GUID " + this.targetGUID);
                return false;
            } else {
                // The IsDebugEnabled check avoids building the formatted string when debug logging
                // is off.
                if (logger.IsDebugEnabled)
                {
                    logger.LogDebug(string.Format("[InspireActorInvocation.Invoke] inspiring Unit {0}", this.targetGUID));
                }

                target.team.InspireUnit(target);
                return true;
            }
        }

        // Explicitly not implemented
        public override void FromJSON(string json) { throw new System.NotImplementedException(); }
        public override string ToJSON() { throw new System.NotImplementedException(); }
        public override string GenerateJSONTemplate() { throw new System.NotImplementedException(); }
    }


    // End Encounter System implementation
}
