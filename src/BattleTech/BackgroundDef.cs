/*
 * Holds one background option defined in JSON: its description, event results, section, UI order
 * and display texts, read and written with JSONSerializationUtility. Its only dependency is the
 * icon sprite named by Description.Icon. RequestDependencies either calls back at once when the
 * sprite is cached, or subscribes to request-complete messages and asks the DataManager for the
 * sprite. CheckDependenciesAfterLoad then unsubscribes and fires the callback once the sprite
 * arrives.
 */
using BattleTech.Data;
using ZENVORIA.Collections;
using ZENVORIA.Util;
using System;
using UnityEngine;

namespace BattleTech {
    public class BackgroundDef : IJsonTemplated, ISaveable, DataManager.ILoadDependencies {
        public DescriptionDef Description;
        public SimGameEventResult Results;
        public int BackgroundSection;
        public int UIOrdering;
        public string OptionName;
        public string OptionDescription;
        public string Intro;
        public string OptionMusicTrigger;
        public string BioDescription;
        /// <summary>
        /// Set by RequestDependencies or the DataManager property; DependenciesLoaded reads it, so
        /// it must be set before that call whenever an icon is named.
        /// </summary>
        private DataManager dataManager;
        /// <summary>
        /// Pending callback; it is null again once it has fired.
        /// </summary>
        private Action onDependenciesLoaded;
        private DataManager.DataManagerLoadRequest loadRequest;

        public void Load(SerializationStream stream) {
            throw new NotImplementedException();
        }

        public void LoadComplete() {
            throw new NotImplementedException();
        }

        public void Save(SerializationStream stream) {
            throw new NotImplementedException();
        }

        public bool ShouldSave() {
            throw new NotImplementedException();
        }

        public int Size() {
            throw new NotImplementedException();
        }

        public void FromJSON(string json) {
            JSONSerializationUtility.FromJSON(this, json);
        }

        public string GenerateJSONTemplate() {
            return new SimGameMilestoneDef().ToJSON();
        }

        public string ToJSON() {
            return JSONSerializationUtility.ToJSON(this);
        }

        private string TxtrId {
            get {
                return this.Description.Icon;
            }
        }

        /// <summary>
        /// Uses the manager passed in, not the stored field.
        /// </summary>
        public Sprite GetLogoSprite(DataManager dataManager) {
            return dataManager.SpriteCache.GetSprite(this.TxtrId);
        }

        public DataManager DataManager {
            get {
                return dataManager;
            }
            set {
                dataManager = value;
            }
        }

        /// <summary>
        /// An empty icon means there is nothing to load; the weight argument is not used.
        /// </summary>
        public bool DependenciesLoaded(uint activeRequestWeight) {
            if (string.IsNullOrEmpty(this.Description.Icon)) {
                return true;
            }
            return dataManager.SpriteCache.Contains(this.TxtrId);
        }

        /// <summary>
        /// Runs on every message while subscribed, but acts only when the sprite is cached and a
        /// callback is pending; clearing the callback keeps later messages from firing it again.
        /// </summary>
        public void CheckDependenciesAfterLoad(MessageCenterMessage message) {
            if (message is DataManagerRequestCompleteMessage && DependenciesLoaded(loadRequest.RequestWeight.AllowedWeight)) {
                if (onDependenciesLoaded != null) {
                    this.dataManager.MessageCenter.RemoveSubscriber(MessageCenterMessageType.DataManagerRequestCompleteMessage, new ReceiveMessageCenterMessage(CheckDependenciesAfterLoad));
                    this.onDependenciesLoaded.Invoke();
                    this.onDependenciesLoaded = null;
                }
            }
        }

        public void RequestDependencies(DataManager dataManager, Action onDependenciesLoaded, DataManager.DataManagerLoadRequest loadRequest) {
            this.dataManager = dataManager;
            // With an empty Description.Id nothing is requested and the callback is not invoked.
            if (!string.IsNullOrEmpty(this.Description.Id)) {
                this.loadRequest = loadRequest;
                if (this.DependenciesLoaded(loadRequest.RequestWeight.AllowedWeight)) {
                    onDependenciesLoaded.Invoke();
                } else {
                    this.onDependenciesLoaded = onDependenciesLoaded;
                    // The subscription is made before the request, so a completion message sent
                    // during the request can still reach CheckDependenciesAfterLoad.
                    dataManager.MessageCenter.AddSubscriber(MessageCenterMessageType.DataManagerRequestCompleteMessage, new ReceiveMessageCenterMessage(CheckDependenciesAfterLoad));
                    dataManager.RequestResource(BattleTechResourceType.Sprite, this.TxtrId, null);
                }
            }
        }
    }
}
