/*
 * Keeps, for one owner, which message-center callbacks exist and which of them are currently
 * subscribed. It turns the subscribed set into plain lists for saving and back into live
 * subscriptions after loading. trackedMessages holds every callback passed to TrackMethod, and
 * subscribedMessages holds those also registered with the MessageCenter; AddSubscription and
 * RemoveSubscription keep the center in step with that map. The expected order is Initialize, then
 * TrackMethod for each callback, then PrepareForSave before saving or UpdateAfterLoad after
 * loading. Callbacks are saved by method name only, so loading can restore only callbacks that
 * were tracked again under the same message type.
 */
using BattleTech.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace BattleTech.Framework.Save
{
    [SerializableContract("MessageMemory")]
    public class MessageMemory
    {
        /// <summary>
        /// Receives the AddSubscriber and RemoveSubscriber calls. It is set only by Initialize and
        /// is not serialized, so it has to be supplied again after loading.
        /// </summary>
        private MessageCenter messageCenter;

        /// <summary>
        /// Every callback declared per message type; UpdateAfterLoad resolves saved method names
        /// only against this map.
        /// </summary>
        private Dictionary<MessageCenterMessageType, List<ReceiveMessageCenterMessage>> trackedMessages;
        /// <summary>
        /// Callbacks currently registered with messageCenter, and the only map PrepareForSave
        /// writes out. A type stays here with an empty list after its last callback is removed.
        /// </summary>
        private Dictionary<MessageCenterMessageType, List<ReceiveMessageCenterMessage>> subscribedMessages;

        [SerializableMember(SerializationTarget.All)]
        private String ownerID;

        /// <summary>
        /// The three lists below are parallel. sMessageTypes and sNumMessageTypes hold one entry
        /// per message type, and sMessageNames holds all method names back to back in the same
        /// order. For {A: [f, g], B: [h]} they read [A, B], [2, 1] and [f, g, h].
        /// </summary>
        [SerializableMember(SerializationTarget.All)]
        private List<int> sMessageTypes;

        [SerializableMember(SerializationTarget.All)]
        private List<int> sNumMessageTypes;

        [SerializableMember(SerializationTarget.All)]
        private List<string> sMessageNames;

        public MessageMemory()
        {
        }

        /// <summary>
        /// True only while all three lists exist, that is, from PrepareForSave or deserialization
        /// until the next ClearSerializedData.
        /// </summary>
        public bool HasSerializationData { get { return this.sMessageTypes != null && this.sNumMessageTypes != null && this.sMessageNames != null; } }

        /// <summary>
        /// Replaces both maps with empty ones, dropping anything tracked or subscribed before, and
        /// calls RemoveSubscriber on no center.
        /// </summary>
        public void Initialize( MessageCenter messageCenter, string ownerID )
        {
            this.messageCenter = messageCenter;
            this.ownerID = ownerID;

            this.trackedMessages = new Dictionary<MessageCenterMessageType, List<ReceiveMessageCenterMessage>>();
            this.subscribedMessages = new Dictionary<MessageCenterMessageType, List<ReceiveMessageCenterMessage>>();
        }

        public void TrackMethod( MessageCenterMessageType messageType, ReceiveMessageCenterMessage callback )
        {
            // This check only logs an error; the call carries on either way.
            if (this.trackedMessages == null || this.subscribedMessages == null)
            {
                Debug.LogError( "NOT INITIALIZED YET" );
            }

            // AddTo skips a callback already in the type's list, so tracking the same callback
            // twice adds it once.
            this.AddTo( this.trackedMessages, messageType, callback );            
        }

        public void AddSubscription( MessageCenterMessageType messageType, ReceiveMessageCenterMessage callback )
        {
            if (this.trackedMessages == null || this.subscribedMessages == null)
            {
                Debug.LogError( "NOT INITIALIZED YET" );
            }

            // An untracked callback is logged and then tracked here, so every callback subscribed
            // through this method is also in trackedMessages.
            if (!this.Contains( this.trackedMessages, messageType, callback ))
            {
                Debug.LogError( "ADDING SOMETHING NOT TRACKED YET" );
                this.TrackMethod( messageType, callback );
            }

            // AddTo returns false when this delegate is already subscribed for the type, so the
            // center never gets the same subscriber twice. Delegates compare equal when both
            // target and method match.
            if (!this.AddTo( this.subscribedMessages, messageType, callback ))
            {
                return;
            }

            this.messageCenter.AddSubscriber( messageType, callback );
        }

        public void RemoveSubscription( MessageCenterMessageType messageType, ReceiveMessageCenterMessage callback )
        {
            if (this.trackedMessages == null || this.subscribedMessages == null)
            {
                Debug.LogError( "NOT INITIALIZED YET" );
            }

            // Only logged; removal still goes ahead.
            if (!this.Contains( this.trackedMessages, messageType, callback ))
            {
                Debug.LogError( "REMOVING SOMETHING NOT TRACKED YET" );
            }

            // If the callback is not in the subscribed list, the center is left untouched.
            if (!this.RemoveFrom( this.subscribedMessages, messageType, callback ))
            {
                return;
            }

            this.messageCenter.RemoveSubscriber( messageType, callback );
        }

        public void Subscribe( MessageCenterMessageType messageType, ReceiveMessageCenterMessage callback, bool add )
        {
            if (add)
            {
                this.AddSubscription( messageType, callback );
            }
            else
            {
                this.RemoveSubscription( messageType, callback );
            }
        }

        public void PrepareForSave()
        {
            // Throws rather than logs, so saving cannot go ahead without an owner.
            if (String.IsNullOrEmpty(ownerID))
            {
                throw new Exception( "Owner GUID is null or empty!" );
            }

            // Lists left over from an earlier save or load are dropped before rebuilding.
            this.ClearSerializedData();

            this.sMessageTypes = new List<int>();
            this.sNumMessageTypes = new List<int>();
            this.sMessageNames = new List<string>();

            foreach (KeyValuePair<MessageCenterMessageType, List<ReceiveMessageCenterMessage>> kvp in this.subscribedMessages)
            {
                MessageCenterMessageType messageType = kvp.Key;
                List<ReceiveMessageCenterMessage> callbacks = kvp.Value;

                // Serialize key
                this.sMessageTypes.Add( (int)kvp.Key );

                // Serialize number of callbacks
                int numberOfCallbacks = callbacks.Count;
                this.sNumMessageTypes.Add( numberOfCallbacks );

                // Serialize callbacks
                for (int i = 0; i < numberOfCallbacks; i++)
                {
                    ReceiveMessageCenterMessage callback = callbacks[i];
                    // Only the method name is kept, not the target object. UpdateAfterLoad maps it
                    // back to a delegate through trackedMessages.
                    string callbackMethodName = callback.Method.Name;
                    this.sMessageNames.Add( callbackMethodName );
                }
            }
        }

        /// <summary>
        /// trackedMessages must already hold the same callbacks again, through Initialize and
        /// TrackMethod, because each saved name is looked up there.
        /// </summary>
        public void UpdateAfterLoad()
        {
            if (String.IsNullOrEmpty( ownerID ))
            {
                Debug.LogError( "Not initialized yet" );
            }

            // Missing data is logged and the method returns, leaving current subscriptions as they
            // are.
            if (!this.HasSerializationData)
            {
                Debug.LogError( "No MessageMemory for OwnerID " + this.ownerID );
                return;
            }

            // index is where the current type's names start in sMessageNames. With counts [2, 1],
            // type 0 reads names 0 and 1, then index becomes 2 and type 1 reads name 2. A type
            // saved with count 0 reads nothing.
            int index = 0;
            for (int i = 0; i < this.sMessageTypes.Count; i++)
            {
                MessageCenterMessageType messageType = (MessageCenterMessageType)this.sMessageTypes[i];
                int numCallsForType = this.sNumMessageTypes[i];
                
                for (int j = 0; j < numCallsForType; j++)
                {
                    string methodName = this.sMessageNames[j + index];
                    ReceiveMessageCenterMessage callback = this.GetCallbackFromTypeAndName( this.trackedMessages, messageType, methodName );
                    if (callback == null)
                    {
                        // A name with no tracked callback stops the load with an exception
                        // carrying the owner GUID, the message type and the method name.
                        throw new System.Exception( string.Format("Encounter object GUID {0} Attempted to subscribe message {1} for message type {2} but the callback is not tracked", this.ownerID, messageType, methodName ) );
                    }
                   
                    // Goes through AddSubscription, so the center is subscribed again and a
                    // duplicate is skipped.
                    this.AddSubscription( messageType, callback );
                }

                index += numCallsForType;
            }

            // Afterwards HasSerializationData is false, so a second call logs and returns instead
            // of subscribing again.
            this.ClearSerializedData();
        }

        /// <summary>
        /// Appends the callback to the type's list, creating the list on first use. Returns false
        /// without adding only when an equal delegate is already there.
        /// </summary>
        private bool AddTo( Dictionary<MessageCenterMessageType, List<ReceiveMessageCenterMessage>> dictionary, MessageCenterMessageType messageType, ReceiveMessageCenterMessage callback )
        {
            List<ReceiveMessageCenterMessage> recMessageCenterCallbacksList = null;
            if (!dictionary.TryGetValue( messageType, out recMessageCenterCallbacksList ))
            {
                recMessageCenterCallbacksList = new List<ReceiveMessageCenterMessage>();
                dictionary.Add( messageType, recMessageCenterCallbacksList  );
            }
            else if (recMessageCenterCallbacksList.Contains(callback))
            {
                return false;
            }

            recMessageCenterCallbacksList.Add( callback );
            return true;
        }

        /// <summary>
        /// Removes the first equal entry. Returns false when the type has no list or the callback
        /// is not in it; an emptied list stays in the dictionary.
        /// </summary>
        private bool RemoveFrom( Dictionary<MessageCenterMessageType, List<ReceiveMessageCenterMessage>> dictionary, MessageCenterMessageType messageType, ReceiveMessageCenterMessage callback )
        {
            List<ReceiveMessageCenterMessage> recMessageCenterCallbacksList = null;
            if (!dictionary.TryGetValue( messageType, out recMessageCenterCallbacksList ))
            {
                return false;
            }

            int index = recMessageCenterCallbacksList.IndexOf( callback );
            if (index < 0)
            {
                return false;
            }
            else
            {
                recMessageCenterCallbacksList.RemoveAt( index );
            }
            
            return true;
        }

        /// <summary>
        /// Same lookup as RemoveFrom, without removing anything.
        /// </summary>
        private bool Contains( Dictionary<MessageCenterMessageType, List<ReceiveMessageCenterMessage>> dictionary, MessageCenterMessageType messageType, ReceiveMessageCenterMessage callback )
        {
            List<ReceiveMessageCenterMessage> recMessageCenterCallbacksList = null;
            if (!dictionary.TryGetValue( messageType, out recMessageCenterCallbacksList ))
            {
                return false;
            }

            int index = recMessageCenterCallbacksList.IndexOf( callback );
            if (index < 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns the first callback in the type's list whose method name matches, so when two
        /// tracked callbacks for one type share a method name, the earlier one is used. Returns
        /// null when the type or the name is absent.
        /// </summary>
        private ReceiveMessageCenterMessage GetCallbackFromTypeAndName( Dictionary<MessageCenterMessageType, List<ReceiveMessageCenterMessage>> dictionary, MessageCenterMessageType messageType, string methodName )
        {
            List<ReceiveMessageCenterMessage> messageCenterCallbacksList = null;
            if (!dictionary.TryGetValue( messageType, out messageCenterCallbacksList ))
            {
                return null;
            }

            for (int i = 0; i < messageCenterCallbacksList.Count; i++)
            {
                ReceiveMessageCenterMessage messageCenterCallback = messageCenterCallbacksList[i];
                if (messageCenterCallback.Method.Name == methodName)
                {
                    return messageCenterCallback;
                }
            }
            return null;
        }

        /// <summary>
        /// Setting the lists to null, rather than emptying them, is what makes HasSerializationData
        /// false.
        /// </summary>
        private void ClearSerializedData()
        {
            this.sMessageTypes = null;
            this.sNumMessageTypes = null;
            this.sMessageNames = null;
        }
    }
}
