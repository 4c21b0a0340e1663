using System;
using BattleTech.Serialization;
using fastJSON;
using UnityEngine;
using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// A dialogue of the encounter: its conversation, where that comes from (set in the editor,
    /// from a file, or drawn at random from a dialog bucket) and whether it has been shown.
    /// </summary>
    [SerializableContract("DialogueGameLogic")]
    public class DialogueGameLogic : EncounterObjectGameLogic
    {
        [SerializableMember(SerializationTarget.All)]
        public ConversationContent conversationContent = new ConversationContent();

        [SerializableMember(SerializationTarget.All)]
        public DialogueSourceType dialogueSource = DialogueSourceType.FromEditor;

        [SerializableMember(SerializationTarget.All)]
        public string dialogBucketId = string.Empty;

        [SerializableMember(SerializationTarget.All)]
        public DialogueShownStatus dialogueShownStatus = DialogueShownStatus.NotShown;

        public DialogueGameLogic()
        {
        }

        public override TaggedObjectType Type
        {
            get { return TaggedObjectType.Dialogue; }
        }

        /// <summary>
        /// Replaces the conversation with a random one of the dialog bucket; false when the bucket
        /// is not loaded or empty.
        /// </summary>
        public bool SetRandomConversation()
        {
            if (this.Combat == null || string.IsNullOrEmpty(this.dialogBucketId))
            {
                return false;
            }
            DialogBucketDef bucket;
            if (!this.Combat.DataManager.DialogBucketDefs.TryGet(this.dialogBucketId, out bucket) || bucket == null)
            {
                return false;
            }
            ConversationContent convo = bucket.GetRandomConvo();
            if (convo == null)
            {
                return false;
            }
            this.conversationContent = convo;
            return true;
        }

        public override int Size()
        {
            return base.Size() + ZENVORIA.Util.Serialization.StorageSpaceEnum(this.dialogueShownStatus);
        }

        public override void Save(SerializationStream stream)
        {
            base.Save(stream);
            stream.PutEnum(this.dialogueShownStatus);
        }

        public override void Load(SerializationStream stream)
        {
            base.Load(stream);
            this.dialogueShownStatus = stream.GetEnum<DialogueShownStatus>();
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<DialogueGameLogic>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<DialogueGameLogic>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<DialogueGameLogic>(new DialogueGameLogic());
        }
    }
}
