/*
 * Holds the data for one line of mission dialogue and for a named conversation made of such lines,
 * and maps dialogue audio event values to their sound bank entries. A ConversationContent owns an
 * array of DialogueContent; its ContractInitialize, Validate, EncounterResume, Save, Load and Size
 * each walk that array and call the matching member on every line. A DialogueContent resolves its
 * speaker's CastDef from the combat DataManager in ContractInitialize, so the speaker name and
 * portrait members return empty or null until that call succeeds. All instances share one static
 * portrait sprite cache, which each successful initialization clears and refills. Binary save and
 * load write and read fields in a fixed order that Size mirrors.
 */
using BattleTech.Framework;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using ZENVORIA.Util;
using BattleTech.Data;
using System;
using System.Text;
using fastJSON;
using System.Linq;
using BattleTech.Serialization;
using BattleTech.Save;
using ZENVORIA;
using ZENVORIA.Logging;
using BattleTech.Designed;


namespace BattleTech {

    public class SoundBankEntry {
        public Type soundBankEnum;
        public AudioSwitch_dialog_missions dialogMissionSwitch;
        public AudioBankList audioBankList;

        /// <summary>
        /// Converts an enum member name to a value of T with Enum.Parse, which is case-sensitive
        /// and throws on a name T does not define.
        /// </summary>
        public T ParseEnum<T>(string enumText) {
            return (T)Enum.Parse(typeof(T), enumText);
        }
    }

    public static class DialogueAudioEvent {

        /// <summary>
        /// Builds the lookup from each dialogue audio event value to its sound bank entry; NONE
        /// maps to null, so callers must null-check the entry they get back.
        /// </summary>
        private static Dictionary<DialogueAudioEventEnum, SoundBankEntry> GetAudioSwitchEnum() {
            Dictionary<DialogueAudioEventEnum, SoundBankEntry> audioSwitches = new Dictionary<DialogueAudioEventEnum, SoundBankEntry>() {
                    {DialogueAudioEventEnum.NONE, null },

                    {DialogueAudioEventEnum.AudioSwitch_dialog_lines_m010 , CreateSoundBankEntry(typeof(AudioSwitch_dialog_lines_m010), AudioSwitch_dialog_missions.m010, AudioBankList.dialog_m010 )},
                    { DialogueAudioEventEnum.AudioSwitch_dialog_lines_m020 , CreateSoundBankEntry(typeof(AudioSwitch_dialog_lines_m020), AudioSwitch_dialog_missions.m020, AudioBankList.dialog_m020 )},
                    { DialogueAudioEventEnum.AudioSwitch_dialog_lines_m030 , CreateSoundBankEntry(typeof(AudioSwitch_dialog_lines_m030), AudioSwitch_dialog_missions.m030, AudioBankList.dialog_m030 )},
                    { DialogueAudioEventEnum.AudioSwitch_dialog_lines_m040 , CreateSoundBankEntry(typeof(AudioSwitch_dialog_lines_m040), AudioSwitch_dialog_missions.m040, AudioBankList.dialog_m040 )},
                    { DialogueAudioEventEnum.AudioSwitch_dialog_lines_m050 , CreateSoundBankEntry(typeof(AudioSwitch_dialog_lines_m050), AudioSwitch_dialog_missions.m050, AudioBankList.dialog_m050 )},
                    { DialogueAudioEventEnum.AudioSwitch_dialog_lines_m060 , CreateSoundBankEntry(typeof(AudioSwitch_dialog_lines_m060), AudioSwitch_dialog_missions.m060, AudioBankList.dialog_m060 )},
                    { DialogueAudioEventEnum.AudioSwitch_dialog_lines_m070 , CreateSoundBankEntry(typeof(AudioSwitch_dialog_lines_m070), AudioSwitch_dialog_missions.m070, AudioBankList.dialog_m070 )},
                    { DialogueAudioEventEnum.AudioSwitch_dialog_lines_m080 , CreateSoundBankEntry(typeof(AudioSwitch_dialog_lines_m080), AudioSwitch_dialog_missions.m080, AudioBankList.dialog_m080 )},
                    { DialogueAudioEventEnum.AudioSwitch_dialog_lines_m090 , CreateSoundBankEntry(typeof(AudioSwitch_dialog_lines_m090), AudioSwitch_dialog_missions.m090, AudioBankList.dialog_m090 )},
                    { DialogueAudioEventEnum.AudioSwitch_dialog_lines_m100 , CreateSoundBankEntry(typeof(AudioSwitch_dialog_lines_m100), AudioSwitch_dialog_missions.m100, AudioBankList.dialog_m100 )},
                };

            return audioSwitches;
        }

        /// <summary>
        /// Filled once, when the class is first used, by running GetAudioSwitchEnum.
        /// </summary>
        public static Dictionary<DialogueAudioEventEnum, SoundBankEntry> AudioSwitchEnum = GetAudioSwitchEnum();

        private static SoundBankEntry CreateSoundBankEntry(Type soundBankEnum, AudioSwitch_dialog_missions dialogMissionSwitch, AudioBankList audioBankList) {
            SoundBankEntry entry = new SoundBankEntry() {
                soundBankEnum = soundBankEnum,
                dialogMissionSwitch = dialogMissionSwitch,
                audioBankList = audioBankList
            };

            return entry;
        }

        /// <summary>
        /// Plays a line's audio only when both the encounter layer's audio event def id and the
        /// line's entry text differ from the "NONE" sentinel, and passes the callback on so the
        /// caller learns of audio events.
        /// </summary>
        public static void Play(CombatGameState combat, DialogueContent msg, AkCallbackManager.EventCallback audioEventCallback) {
            // The encounter layer found in the item registry supplies the audio event definition
            // that the line's entry text is played against.
            var level1 = combat.ItemRegistry.GetObjectOfType<EncounterLayerData>(TaggedObjectType.Layer);
            if (level1.audioEventDefId != "NONE" && msg.audioEventEntryText != "NONE") {
                AudioEventManager.PlayAudioEvent(level1.audioEventDefId, msg.audioEventEntryText, null, audioEventCallback);
            }
        }
    }

    /// <summary>
    /// One line of dialogue: text, color, speaker cast id, emote, audio entry and camera settings,
    /// plus the runtime CastDef resolved from the speaker id.
    /// </summary>
    [Serializable]
    [SerializableContract("DialogueContent")]
    public class DialogueContent : ISaveable, IJsonTemplated {
        [NonSerialized, JsonIgnore]
        private static readonly ILog logger = ZENVORIA.Logging.Logger.GetLogger("EncounterLogic");
        #region Serialized Content

        [TextArea(3, 3)]
        [SerializableMember(SerializationTarget.All)]
        public string words = string.Empty;

        [SerializableMember(SerializationTarget.All)]
        public UnityEngine.Color wordsColor = UnityEngine.Color.white;

        [SerializableMember(SerializationTarget.All)]
        public string selectedCastDefId = string.Empty;

        [SerializableMember(SerializationTarget.All)]
        public CastMemberEmote emote = CastMemberEmote.Default;

        [SerializableMember(SerializationTarget.All)]
        public AudioSwitch_dialog_origin_type dialogueOrigin = AudioSwitch_dialog_origin_type.pilot;

        [SerializableMember(SerializationTarget.All)]
        [HideInInspector]
        public int audioEventEntryIndex = 0;

        /// <summary>
        /// "NONE" is the sentinel for no audio; HasAudioEvent and DialogueAudioEvent.Play both test
        /// for it.
        /// </summary>
        [SerializableMember(SerializationTarget.All)]
        [HideInInspector]
        public string audioEventEntryText = "NONE";

        private string audioName;
        
        [HideInInspector]
        public int conversationIdx = 0;

        [SerializableMember(SerializationTarget.All)]
        public EncounterObjectRef cameraFocus = new EncounterObjectRef();

        /// <summary>
        /// Runtime only, set by ContractInitialize and not saved.
        /// </summary>
        private CombatGameState combat;
        /// <summary>
        /// Stays null until ContractInitialize finds selectedCastDefId in the DataManager, and is
        /// set to null for the castDef_None id.
        /// </summary>
        private CastDef castDef;

        [SerializableMember(SerializationTarget.All)]
        public DialogCameraDistance cameraDistance;

        [SerializableMember(SerializationTarget.All)]
        public DialogCameraHeight cameraHeight;

        /// <summary>
        /// A negative value means use the fog of war default; see GetRevealRadius.
        /// </summary>
        [SerializableMember(SerializationTarget.All)]
        public float revealRadius = -1f;
        #endregion

        public DialogueContent() {
        }

        /// <summary>
        /// The field initializer has already created cameraFocus when this body runs, so only its
        /// guid is assigned here.
        /// </summary>
        public DialogueContent(string words, Color wordsColor, string selectedCastDefId, string audioEventEntryText, string cameraFocusGuid, DialogCameraDistance cameraDistance, DialogCameraHeight cameraHeight, float revealRadius) {
            this.words = words;
            this.wordsColor = wordsColor;
            this.selectedCastDefId = selectedCastDefId;
            this.audioEventEntryText = audioEventEntryText;
            this.cameraFocus.EncounterObjectGuid = cameraFocusGuid;
            this.cameraDistance = cameraDistance;
            this.cameraHeight = cameraHeight;
            this.revealRadius = revealRadius;
        }

        /// <summary>
        /// The override's audioName becomes audioEventEntryText.
        /// </summary>
        public DialogueContent(DialogueContentOverride dco) : this(dco.words,dco.wordsColor, dco.selectedCastDefId,dco.audioName, dco.cameraFocusGuid, dco.cameraDistance, dco.cameraHeight, dco.revealRadius) {

        }

        public bool HasAudioEvent() {
            // Null, empty and "NONE" all count as having no audio.
            return !string.IsNullOrEmpty(audioEventEntryText) && audioEventEntryText != "NONE";
        }

        public bool IsAudioEventCreated {
            get {
                return false;
            }
        }

        public CastDef CastDef {
            get { return castDef; }
        }

        /// <summary>
        /// A value of 0 or more is used as given, so -1 gives defaultRadiusMeters while 0 gives a
        /// radius of zero.
        /// </summary>
        public float GetRevealRadius() {
            return revealRadius >= 0 ? revealRadius : FogOfWarRevealatron.defaultRadiusMeters;
        }

        public string SpeakerName {
            get {
                if (castDef != null) {
                    return castDef.DisplayName();
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Asks the CastDef for the portrait that matches this line's emote and returns its asset
        /// path; without a CastDef the result is empty.
        /// </summary>
        public string PortraitImage {
            get {
                if (castDef != null) {
                    EmotePortrait emote = castDef.GetEmotePortait(this.emote);
                    return emote.portraitAssetPath;
                }

                return string.Empty;
            }
        }


        /// <summary>
        /// Static, so one cache is shared by every dialogue; ContractInitialize clears it before
        /// loading a cast member's sprites, so it only holds the sprites of the most recently
        /// initialized cast member.
        /// </summary>
        private static Dictionary<string, Sprite> dialogueSpriteCache = new Dictionary<string, Sprite>();

        /// <summary>
        /// Estimates display time by treating every five characters as one word at 0.75 seconds
        /// each; for example, 100 characters gives 100 / 5 = 20 words and 20 * 0.75 = 15 seconds,
        /// and empty text gives 0.
        /// </summary>
        public float GetDialogueTime() {
            float estDurationOfLineInSeconds = words.Length / 5f;
            float totalDialogueTime = estDurationOfLineInSeconds * GetSecondsPerWord();

            return totalDialogueTime;
        }

        private float GetSecondsPerWord() {
            return 0.75f;
        }

        /// <summary>
        /// Must run before SpeakerName, PortraitImage or GetPortraitSprite can return anything,
        /// because it resolves castDef from the combat DataManager.
        /// </summary>
        public void ContractInitialize(CombatGameState combat) {
            this.combat = combat;

            // An empty id logs an error and returns without touching castDef, so the line shows
            // with no cast member.
            if (string.IsNullOrEmpty(selectedCastDefId)) {
                string message = string.Format("Null or empty cast def id for Dialogue with this content [{0}]. We'll be showing this dialogue without a cast member.", words);
                Debug.LogError(message);
                return;
            }

            if (selectedCastDefId == CastDef.castDef_None) {
                castDef = null;
                return;
            }


            // The shared sprite cache is cleared only once the id is known to exist; an unknown id
            // only logs an error, and the cache and castDef keep their old values.
            if (this.combat.DataManager.CastDefs.Exists(selectedCastDefId)) {
                dialogueSpriteCache.Clear();

                castDef = this.combat.DataManager.CastDefs.Get(selectedCastDefId);
                castDef.LoadSpriteCache(dialogueSpriteCache);

            } else {

                logger.LogError(string.Format("selectedCastDefId [{0}] doesn't exist in the datamanager.", selectedCastDefId));

            }
        }

        /// <summary>
        /// When a save is loaded, asks the DataManager to load this line's CastDef so that
        /// ContractInitialize can find it later; nothing is requested for an empty id.
        /// </summary>
        public void RequestResources_OnSaveLoad(DataManager dataManager) {
            if (string.IsNullOrEmpty(selectedCastDefId)) {
                return;
            }

            dataManager.RequestResource(BattleTechResourceType.CastDef, this.selectedCastDefId);
        }

        /// <summary>
        /// Collects problems rather than stopping at the first one, and returns an empty list when
        /// the line is valid.
        /// </summary>
        public List<EncounterObjectValidationEntry> Validate(Dictionary<string, EncounterObjectGameLogic> encounterObjectDict, EncounterObjectGameLogic containingObject) {
            var entries = new List<EncounterObjectValidationEntry>();

            cameraFocus.Validate(encounterObjectDict, containingObject, "DialogueTypes.CameraFocus");
            // The focus guid must be a key in the encounter object dictionary, because the camera
            // can only focus on objects that belong directly to the encounter layer.
            if (cameraFocus.HasGuid && !encounterObjectDict.ContainsKey(cameraFocus.EncounterObjectGuid)) {
                var validationEntry = EncounterObjectValidationEntry.GenericGameLogicError(containingObject,
                    " Dialogue Camera Focus - FocusGuid:[" + cameraFocus.EncounterObjectGuid + "] You can only focus on objects that are directly part of the encounter layer. (no non targetable buildings).");
                entries.Add(validationEntry);
            }

            if (string.IsNullOrEmpty(words)) {
                var entry = EncounterObjectValidationEntry.MissingRequiredField(containingObject, containingObject.name, "words");
                entries.Add(entry);
            }

            // The cast id may be empty or castDef_None, but not the INVALID_UNSET marker.
            if (selectedCastDefId == EncounterObjectValidationEntry.INVALID_UNSET) {
                var entry = EncounterObjectValidationEntry.CanNotBeInvalidUnset(containingObject, containingObject.name, "CastDef");
                entries.Add(entry);
            }
            return entries;
        }

        #region serialized saving and loading

        /// <summary>
        /// Must equal the bytes Save writes: the words string, four floats for the color channels,
        /// then the two strings.
        /// </summary>
        public virtual int Size() {
            int size = 0;
            size += ZENVORIA.Util.Serialization.StorageSpaceString(words);
            size += ZENVORIA.Util.Serialization.STORAGE_SPACE_FLOAT;
            size += ZENVORIA.Util.Serialization.STORAGE_SPACE_FLOAT;
            size += ZENVORIA.Util.Serialization.STORAGE_SPACE_FLOAT;
            size += ZENVORIA.Util.Serialization.STORAGE_SPACE_FLOAT;
            size += ZENVORIA.Util.Serialization.StorageSpaceString(selectedCastDefId);
            size += ZENVORIA.Util.Serialization.StorageSpaceString(audioEventEntryText);
            return size;
        }

        public virtual bool ShouldSave() {
            return true;
        }

        /// <summary>
        /// Writes words, color as r, g, b, a, cast id and audio text in that order, and Load reads
        /// them back in the same order; any field added here must also be added to Load and Size.
        /// Fields that are not written, such as emote and the camera settings, keep the defaults of
        /// a new instance after Load.
        /// </summary>
        public virtual void Save(SerializationStream stream) {
            stream.PutString(words);
            stream.PutFloat(wordsColor.r);
            stream.PutFloat(wordsColor.g);
            stream.PutFloat(wordsColor.b);
            stream.PutFloat(wordsColor.a);
            stream.PutString(selectedCastDefId);
            stream.PutString(audioEventEntryText);
        }

        public virtual void Load(SerializationStream stream) {
            words = stream.GetString();
            float r = stream.GetFloat();
            float g = stream.GetFloat();
            float b = stream.GetFloat();
            float a = stream.GetFloat();
            // Rebuilds the color from the four channel floats, read in the order Save wrote them.
            wordsColor = new Color(r, g, b, a);

            selectedCastDefId = stream.GetString();
            audioEventEntryText = stream.GetString();
        }

        /// <summary>
        /// Uses the shared cache when it holds the emote's portrait path, and otherwise loads the
        /// portrait through EmotePortrait; returns null when no CastDef is resolved.
        /// </summary>
        public Sprite GetPortraitSprite() {
            Sprite castSprite = null;

            if ( castDef != null) {
                EmotePortrait emotePortrait = castDef.GetEmotePortait(emote);

                if (dialogueSpriteCache.ContainsKey(emotePortrait.portraitAssetPath)) {
                    castSprite = dialogueSpriteCache[emotePortrait.portraitAssetPath];
                } else {
                    castSprite = emotePortrait.LoadPortrait(false);
                }
            }

            return castSprite;
        }

        public virtual void LoadComplete() {
        }

        #endregion
        public string ToJSON() {
            return JSONSerializationUtility.ToJSON(this);
        }

        public void FromJSON(string json) {
            JSONSerializationUtility.FromJSON(this, json);
        }

        public string GenerateJSONTemplate() {
            // A default instance, so the template shows every field at its initial value.
            DialogueContent template = new DialogueContent();

            return JSONSerializationUtility.ToJSON(template);
        }

        public override string ToString() {
            return string.Format("Dialogue: {0}: {1} audio[{2}]", this.selectedCastDefId, this.words, this.audioEventEntryText);
        }

        /// <summary>
        /// Compares the authored fields; the camera focus is compared by guid only, and the runtime
        /// combat and castDef are ignored.
        /// </summary>
        public override bool Equals(object obj)
        {
            DialogueContent dc = obj as DialogueContent;
            if (dc == null)
                return false;

            if (words != dc.words)
                return false;

            if (wordsColor != dc.wordsColor)
                return false;

            if (selectedCastDefId != dc.selectedCastDefId)
                return false;

            if (emote != dc.emote)
                return false;

            if (dialogueOrigin != dc.dialogueOrigin)
                return false;

            if (audioEventEntryIndex != dc.audioEventEntryIndex)
                return false;

            if (audioEventEntryText != dc.audioEventEntryText)
                return false;

            if (cameraFocus.EncounterObjectGuid != dc.cameraFocus.EncounterObjectGuid)
                return false;

            if (cameraDistance != dc.cameraDistance)
                return false;

            if (cameraHeight != dc.cameraHeight)
                return false;

            if (revealRadius != dc.revealRadius)
                return false;

            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }

    /// <summary>
    /// A named list of dialogue lines. The constructors and FromJSON make sure contents is never
    /// left null.
    /// </summary>
    [Serializable]
    [SerializableContract("ConversationContent")]
    public class ConversationContent : ISaveable, IJsonTemplated {

        #region Serialized Fields
        [SerializableMember(SerializationTarget.All)]
        public string identifier = string.Empty;

        [SerializableMember(SerializationTarget.All)]
        [ArraySerializationOptions(ArraySerializationOptions.None)]
        public DialogueContent[] contents;

        #endregion

        CombatGameState combat;

        /// <summary>
        /// contents has no initializer, so it is always null here and is replaced by an empty
        /// array.
        /// </summary>
        public ConversationContent() {
            this.identifier = "Conversation " + ZENVORIA.Text.TextRandomizer.GetRandomMilName();

            if (contents == null) {
                this.contents = new DialogueContent[0];
            }
        }

        /// <summary>
        /// A null or empty identifier gets a random "Conversation ..." name, and null contents
        /// become an empty array; a non-null array is kept as passed.
        /// </summary>
        public ConversationContent(string identifier, DialogueContent[] contents) {
            this.identifier = identifier;
            this.contents = contents;

            if (string.IsNullOrEmpty(identifier)) {
                this.identifier = "Conversation " + ZENVORIA.Text.TextRandomizer.GetRandomMilName();
            }

            if (contents == null) {
                this.contents = new DialogueContent[0];
            }
        }

        /// <summary>
        /// Initializes every line in order. Because each line's successful initialization clears
        /// and refills the shared sprite cache, the cache ends up holding only the sprites of the
        /// last line whose cast id exists.
        /// </summary>
        public void ContractInitialize(CombatGameState combat) {

            this.combat = combat;

            // Every element must be non-null here, unlike in EncounterResume, which skips nulls.
            int len = contents.Length;
            for (int idx= 0;idx< len;++idx) {
                contents[idx].ContractInitialize(this.combat);
            }
        }

        /// <summary>
        /// Equal when the identifiers match and the line arrays are both null, or both have the
        /// same length and are equal element by element in order.
        /// </summary>
        public override bool Equals(object obj)
        {
            ConversationContent cc = obj as ConversationContent;
            if (cc == null)
                return false;

            if (identifier != cc.identifier)
                return false;
            
            if (contents == null && cc.contents != null)
                return false;

            if (contents != null && cc.contents == null)
                return false;

            if ((contents != null) && (cc.contents != null))
            {
                if (contents.Length != cc.contents.Length)
                    return false;

                for (int i = 0; i < contents.Length; i++)
                {
                    if (!contents[i].Equals(cc.contents[i]))
                        return false;
                }
            }

            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #region Serialization contract
        public bool ShouldSave() {
            return true;
        }

        /// <summary>
        /// Identifier string, one int for the line count, then each line's own Size, matching the
        /// layout that Save writes.
        /// </summary>
        public virtual int Size() {
            int size = 0;
            size += ZENVORIA.Util.Serialization.StorageSpaceString(this.identifier);
            size += ZENVORIA.Util.Serialization.STORAGE_SPACE_INT;
            
            for (int idx = 0; idx < this.contents.Length; idx++) {
                size += this.contents[idx].Size();
            }

            return size;
        }

        /// <summary>
        /// The count is written before the lines so that Load knows how many DialogueContent
        /// records follow.
        /// </summary>
        public virtual void Save(SerializationStream stream) {
            stream.PutString(identifier);
            stream.PutInt(contents.Length);
            for (int i = 0; i < contents.Length; i++) {
                contents[i].Save(stream);
            }
        }

        /// <summary>
        /// Reads the count, then builds a new DialogueContent for each record and loads it from the
        /// stream at the current position.
        /// </summary>
        public virtual void Load(SerializationStream stream) {
            identifier = stream.GetString();
            int num = stream.GetInt();
            this.contents = new DialogueContent[num];
            for (int i = 0; i < num; i++) {
                DialogueContent content = new DialogueContent();
                content.Load(stream);
                this.contents[i] = content;
            }
        }

        public void LoadComplete() {

        }
        #endregion
        #region JSON grossness

        public string ToJSON() {
            return JSONSerializationUtility.ToJSON(this);
        }
        /// <summary>
        /// contents is reset before parsing so that lines from an earlier state do not remain when
        /// the JSON leaves the field out, and it is set to an empty array afterwards if the JSON
        /// set it to null.
        /// </summary>
        public void FromJSON(string json) {

            this.contents = new DialogueContent[0];
            JSONSerializationUtility.FromJSON(this, json);

            if (contents == null) {
                this.contents = new DialogueContent[0];
            }
        }

        public string GenerateJSONTemplate() {
            // A single default line, so the template shows the shape of one element.
            DialogueContent[] contents = new DialogueContent[1];
            contents[0] = new DialogueContent();


            ConversationContent template = new ConversationContent("ConversationTemplate", contents);

            return JSONSerializationUtility.ToJSON(template);
        }
        #endregion

        /// <summary>
        /// Concatenates each line's validation entries, in line order, against the same dictionary
        /// and containing object.
        /// </summary>
        internal IEnumerable<EncounterObjectValidationEntry> Validate(EncounterObjectGameLogic encounterObject, Dictionary<string, EncounterObjectGameLogic> encounterObjectDict) {
            var entries = new List<EncounterObjectValidationEntry>();

            for (int idx = 0; idx < contents.Length; idx++) {
                entries.AddRange(contents[idx].Validate(encounterObjectDict, encounterObject));
            }

            return entries;
        }

        /// <summary>
        /// After an encounter resumes, asks the DataManager to load the CastDef of each non-null
        /// line; a null array does nothing.
        /// </summary>
        public void EncounterResume(DataManager dataManager) {
            if (contents == null) { return; }

            var contentLen = contents.Length;
            for (int ii = 0; ii < contentLen; ii++) {
                var content = contents[ii];
                if (content == null) { continue; }
                content.RequestResources_OnSaveLoad(dataManager);
            }

        }
    }

}
