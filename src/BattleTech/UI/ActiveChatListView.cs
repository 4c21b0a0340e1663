/*
 * List view that fills each chat row by handing the row's ChatMessage to ChatListViewItem.SetData.
 */
using UnityEngine;

namespace BattleTech.UI
{
    public class ActiveChatListView : ZENVORIAListViewCustom<ChatListViewItem, ChatMessage>
    {
        [SerializeField]
        private RectTransform containerTransform;

        protected override void SetData(ChatListViewItem component, ChatMessage item)
        {
            component.SetData(item);
        }
    }
}
