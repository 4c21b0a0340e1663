/*
 * Groups resource loads so a caller gets one callback per item and one when all of them have
 * settled. ProcessRequests subscribes to the DataManager's request-complete messages, requests
 * every recorded item with a failure callback, and starts loading. OnRequestComplete and the
 * failure callbacks both end in Finish, which marks an item done once and, after the last item,
 * unsubscribes and fires the group callback.
 */
using System;
using System.Collections.Generic;

namespace BattleTech.Data
{
    /// <summary>
    /// A group of loads with a callback per item (id and the loaded resource) and one when every
    /// item is in or has failed. ProcessRequests queues them on the DataManager and starts loading.
    /// </summary>
    public class ContainedLoadRequest
    {
        private class Item
        {
            public BattleTechResourceType resourceType;
            public string id;
            public Action<DataManagerRequestCompleteMessage> onLoaded;
            public bool done;
        }

        private readonly DataManager dataManager;
        private readonly Action onAllLoaded;
        private readonly List<Item> items = new List<Item>();
        private bool subscribed;

        public ContainedLoadRequest(DataManager dataManager, Action onAllLoaded = null)
        {
            this.dataManager = dataManager;
            this.onAllLoaded = onAllLoaded;
        }

        public void AddLoadRequest<T>(BattleTechResourceType resourceType, string id, Action<string, T> onLoaded = null)
        {
            Item item = new Item { resourceType = resourceType, id = id };
            // The wrapper casts the untyped message to the message typed on T that the request
            // published; if the resource was published under another type, the callback gets
            // default(T). With a null onLoaded the item still counts toward the group.
            item.onLoaded = message =>
            {
                DataManagerRequestCompleteMessage<T> typed = message as DataManagerRequestCompleteMessage<T>;
                if (onLoaded != null) onLoaded(id, typed != null ? typed.Resource : default(T));
            };
            this.items.Add(item);
        }

        public void ProcessRequests()
        {
            // With nothing added, the group callback fires at once, without subscribing or
            // touching the DataManager.
            if (this.items.Count == 0)
            {
                if (this.onAllLoaded != null) this.onAllLoaded();
                return;
            }
            // Subscribing before any request is made means a completion published while the
            // requests are being queued is not missed.
            this.subscribed = true;
            this.dataManager.MessageCenter.AddSubscriber(MessageCenterMessageType.DataManagerRequestCompleteMessage, new ReceiveMessageCenterMessage(this.OnRequestComplete));
            foreach (Item item in this.items.ToArray())
            {
                // The copy gives each failure lambda its own item. The failure path bypasses
                // OnRequestComplete, so that item's own callback never runs.
                Item current = item;
                this.dataManager.RequestResource(item.resourceType, item.id, null, error => this.Finish(current));
            }
            this.dataManager.ProcessRequests();
        }

        private void OnRequestComplete(MessageCenterMessage message)
        {
            DataManagerRequestCompleteMessage complete = message as DataManagerRequestCompleteMessage;
            if (complete == null) return;
            foreach (Item item in this.items.ToArray())
            {
                // Every undone item with the same type and id is served by one message, so an id
                // added twice gets both callbacks.
                if (!item.done && item.resourceType == complete.ResourceType && item.id == complete.ResourceId)
                {
                    item.onLoaded(complete);
                    this.Finish(item);
                }
            }
        }

        private void Finish(Item item)
        {
            if (item.done) return;
            item.done = true;
            // Example: with items A and B, A's completion leaves B pending; B's failure then makes
            // all done. Clearing subscribed before the callback keeps onAllLoaded to one call.
            if (this.items.TrueForAll(x => x.done) && this.subscribed)
            {
                this.subscribed = false;
                // A new delegate over the same target and method compares equal to the one added
                // in ProcessRequests.
                this.dataManager.MessageCenter.RemoveSubscriber(MessageCenterMessageType.DataManagerRequestCompleteMessage, new ReceiveMessageCenterMessage(this.OnRequestComplete));
                if (this.onAllLoaded != null) this.onAllLoaded();
            }
        }
    }
}
