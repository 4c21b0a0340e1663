/*
 * Chat list view that binds each ChatMessage to a ChatListViewItem.
 */
using UnityEngine;


namespace BattleTech.UI
{
    public class PassiveChatListView : ZENVORIAListViewCustom<ChatListViewItem, ChatMessage>
    {
        public PassiveChatListView()
            : base()
        {
        }
        /// <summary>
        /// The second argument is passed as a null int?, so every item is bound without that value.
        /// </summary>
        protected override void SetData(ChatListViewItem component, ChatMessage item)
        {
            component.SetData(item, default(int?));
        }
        [SerializeField]
        private RectTransform containerTransform;
    }
}
