/*
 * A serializable bucket of conversation IDs that turns those IDs into ConversationContent objects
 * found in a DataManager, and hands out one of them at random during combat. The IDs come from a
 * constructor, the binary Load or FromJSON. Load and FromJSON end by rebuilding contents through
 * RefreshConversationContents, which does nothing until a DataManager has been set.
 * RequestDependencies sets that DataManager, asks it for every non-empty ID and listens for
 * request-complete messages. CheckDependenciesAfterLoad refreshes contents on each such message
 * and runs the callback once. ContractInitialize only reaches the contents present when it is
 * called, so it belongs after loading.
 */
using BattleTech.Data;
using BattleTech.Serialization;
using ZENVORIA.Text;
using ZENVORIA.Util;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace BattleTech
{
    [Serializable]
    [SerializableContract("DialogBucketDef")]
    public class DialogBucketDef : ISaveable, IJsonTemplated, DataManager.ILoadDependencies

    {
        [SerializableMember(SerializationTarget.All)]
        public string identifier;

        [SerializableMember(SerializationTarget.All)]
        public string[] DialogueContentIDs;

        /// <summary>
        /// Never serialized. It is filled only by RefreshConversationContents and rebuilt from
        /// DialogueContentIDs after Load or FromJSON.
        /// </summary>
        [NonSerialized, fastJSON.JsonIgnore]
        public List<ConversationContent> contents;

        private CombatGameState combat;
        [fastJSON.JsonIgnore]
        private DataManager dataManager;

        private Action onDependenciesLoaded;
        private DataManager.DataManagerLoadRequest loadRequest;


        private const BattleTechResourceType conversationContentResourceType = BattleTechResourceType.ConversationContent;


        public DialogBucketDef()
        {
            // A random name is appended to the fixed prefix, so the identifier is never blank.
            identifier = "DialogBucketDef " + ZENVORIA.Text.TextRandomizer.GetRandomMilName();

            if (this.DialogueContentIDs == null)
            {
                this.DialogueContentIDs = new string[0];
            }

            if (contents == null)
            {
                contents = new List<ConversationContent>();
            }
        }

        public DialogBucketDef(string identifier, string[] DialogueContentIDs)
        {
            this.identifier = identifier;
            // The array is stored as given. Unlike in the default constructor, a null array is not
            // replaced.
            this.DialogueContentIDs = DialogueContentIDs;

            if (string.IsNullOrEmpty(identifier))
            {
                this.identifier = "DialogBucketDef " + ZENVORIA.Text.TextRandomizer.GetRandomMilName();
            }

            if (contents == null)
            {
                contents = new List<ConversationContent>();
            }
        }



        public void RefreshConversationContents()
        {
            // With no DataManager yet, contents stays as it is. After Load, and before
            // RequestDependencies, contents therefore stays empty.
            if (dataManager == null)
            {
                return;
            }

            // Check for duplicate DialogueContentIDs
            HashSet<string> idSet = new HashSet<string>();
            // The duplicate scan runs before anything is added, so a duplicate leaves contents
            // untouched. For example, {"a","b","a"} throws on the third entry. Two empty strings,
            // or two nulls, also count as duplicates here.
            foreach(string id in DialogueContentIDs)
            {
                if (!idSet.Add(id))
                {
                    throw new IndexOutOfRangeException(string.Format("DialogueBucketDef {0} had duplicate DialogueContentIDs: {1}", identifier, id));
                }
            }

            // Add new conversationcontents
            for (int i = 0; i < DialogueContentIDs.Length; i++)
            {
                // Empty IDs are skipped, matching the count kept in DependenciesLoaded.
                if (!string.IsNullOrEmpty(DialogueContentIDs[i]))
                {
                    bool found = false;
                    // The linear search stops repeated refreshes from adding the same content
                    // twice. Entries are never removed, so IDs later dropped from the array stay
                    // in contents.
                    for (int j = 0; j < contents.Count; j++)
                    {
                        var contentDef = contents[j];
                        if (contentDef.identifier == DialogueContentIDs[i])
                        {
                            found = true;
                            break;
                        }
                    }

                    if (!found)
                    {
                        ConversationContent convoDef = null;
                        // An ID not yet present in ConversationDefs is skipped without error, and
                        // a later refresh adds it. CheckDependenciesAfterLoad depends on this.
                        if (dataManager.ConversationDefs.TryGet(DialogueContentIDs[i], out convoDef))
                        {
                            contents.Add(convoDef);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// The combat state is stored and passed only to the contents already resolved at this
        /// moment.
        /// </summary>
        public void ContractInitialize(CombatGameState combat)
        {
            this.combat = combat;
            for (int i = 0; i < this.contents.Count; i++)
            {
                this.contents[i].ContractInitialize(this.combat);
            }
        }

        public ConversationContent GetRandomConvo()
        {
            // Range treats the int maximum as exclusive, so the index falls in 0 to Count-1. With
            // no contents it returns 0, and the indexer then throws.
            int index = UnityEngine.Random.Range(0, this.contents.Count);
            return this.contents[index];
        }













        public bool ShouldSave()
        {
            return true;
        }

        public virtual int Size()
        {
            int ret = 0;
            // This total must mirror Save: the identifier string, one int for the count, then each
            // ID string.
            ret += ZENVORIA.Util.Serialization.StorageSpaceString(this.identifier);
            ret += ZENVORIA.Util.Serialization.STORAGE_SPACE_INT;
            for (int i = 0; i < this.DialogueContentIDs.Length; i++)
            {
                ret += ZENVORIA.Util.Serialization.StorageSpaceString(this.DialogueContentIDs[i]);
            }


            return ret;
        }

        public virtual void Save(SerializationStream stream)
        {
            stream.PutString(this.identifier);
            // The count is written ahead of the IDs because Load reads it first to size the array.
            stream.PutInt(this.DialogueContentIDs.Length);
            for (int i = 0; i < this.DialogueContentIDs.Length; i++)
            {
                stream.PutString(this.DialogueContentIDs[i]);
            }

        }

        public virtual void Load(SerializationStream stream)
        {
            this.identifier = stream.GetString();

            // The read order must match Save exactly.
            var strings = stream.GetInt();
            this.DialogueContentIDs = new string[strings];
            for (int i = 0; i < strings; i++)
            {
                this.DialogueContentIDs[i] = stream.GetString();
            }

            // The old contents are dropped because the loaded IDs may differ from the previous
            // ones.
            contents = new List<ConversationContent>();
            RefreshConversationContents();
        }

        public void LoadComplete()
        {
        }












        //JSON
        public String ToJSON()
        {
            return JSONSerializationUtility.ToJSON(this);
        }
        public void FromJSON(string json)
        {
            contents = new List<ConversationContent>();
            JSONSerializationUtility.FromJSON(this, json);
            // The null check guarantees a list before RefreshConversationContents iterates it.
            if (contents == null)
            {
                contents = new List<ConversationContent>();
            }
            RefreshConversationContents();
        }
        public string GenerateJSONTemplate()
        {
            // The template holds one empty ID. Empty IDs are ignored everywhere the IDs are
            // resolved or counted.
            return JSONSerializationUtility.ToJSON(
                new DialogBucketDef("DialogBucketDefTemplate", new string[] { string.Empty })
                );
        }

        /// <summary>
        /// Gathers the entries from each resolved content, in order. IDs that were never resolved
        /// contribute nothing.
        /// </summary>
        internal IEnumerable<EncounterObjectValidationEntry> Validate(EncounterObjectGameLogic encounterObject, Dictionary<string, EncounterObjectGameLogic> encounterObjectDict)
        {
            List<EncounterObjectValidationEntry> entries = new List<EncounterObjectValidationEntry>();
            for (int i = 0; i < this.contents.Count; i++)
            {
                entries.AddRange(this.contents[i].Validate(encounterObject, encounterObjectDict));
            }

            return entries;
        }


        // ILoadDependencies
        public DataManager DataManager { get { return this.dataManager; } set { this.dataManager = value; } }


        public bool DependenciesLoaded(uint activeRequestWeight)
        {
            // A bucket with no IDs counts as loaded straight away.
            if (DialogueContentIDs.Length < 1)
            {
                return true;
            }

            // Only non-empty IDs are counted. For {"a","","b"} the count is 2, so the bucket is
            // ready once contents holds at least 2 entries and none of them is null.
            int dialogueContentCount = 0;
            for (int i = 0; i < DialogueContentIDs.Length; i++)
            {
                if (!string.IsNullOrEmpty(DialogueContentIDs[i]))
                {
                    dialogueContentCount++;
                }
            }

            if (this.contents.Count < dialogueContentCount)
            {
                return false;
            }

            for (int i = 0; i < this.contents.Count; i++)
            {
                var contentDef = this.contents[i];
                if (contentDef == null)
                {
                    return false;
                }
            }

            return true;
        }


        public void CheckDependenciesAfterLoad(MessageCenterMessage message)
        {
            if (message is DataManagerRequestCompleteMessage)
            {
                RefreshConversationContents();

                // The handler unsubscribes and clears the callback after invoking it, so the
                // callback runs only once even if more completion messages arrive.
                if (this.DependenciesLoaded(this.loadRequest.RequestWeight.AllowedWeight) && this.onDependenciesLoaded != null)
                {
                    this.dataManager.MessageCenter.RemoveSubscriber(MessageCenterMessageType.DataManagerRequestCompleteMessage, new ReceiveMessageCenterMessage(this.CheckDependenciesAfterLoad));
                    this.onDependenciesLoaded();
                    this.onDependenciesLoaded = null;
                }
            }
        }


        public void RequestDependencies(DataManager dataManager, Action onDependenciesLoaded, DataManager.DataManagerLoadRequest loadRequest)
        {
            this.dataManager = dataManager;
            this.loadRequest = loadRequest;

            // When everything is already resolved, the callback runs at once. No subscription is
            // made and no requests are issued.
            if (this.DependenciesLoaded(loadRequest.RequestWeight.AllowedWeight))
            {
                onDependenciesLoaded();
                return;
            }


            this.onDependenciesLoaded = onDependenciesLoaded;
            // The subscription is added before the requests go out, so completion messages sent
            // after the requests start reach CheckDependenciesAfterLoad.
            this.dataManager.MessageCenter.AddSubscriber(MessageCenterMessageType.DataManagerRequestCompleteMessage, new ReceiveMessageCenterMessage(this.CheckDependenciesAfterLoad));


            for (int i = 0; i < DialogueContentIDs.Length; i++)
            {
                if (!string.IsNullOrEmpty(DialogueContentIDs[i]))
                {
                    // Each non-empty ID is requested, passing on the Prewarm flag from the load
                    // request.
                    this.dataManager.RequestResource(BattleTechResourceType.ConversationContent, DialogueContentIDs[i], loadRequest.Prewarm);
                }
            }


        }



    }
}
