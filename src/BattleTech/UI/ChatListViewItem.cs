/*
 * Builds the text of one chat line from a message and writes it to the item's label.
 */
namespace BattleTech.UI
{
    /// <summary>A chat line: sender and message (system messages without a sender).</summary>
    public class ChatListViewItem : ZENVORIAListViewItem
    {
        public ChatMessage Message { get; private set; }

        public int? ColorIndex { get; private set; }

        public string DisplayText { get; private set; }

        public void SetData(ChatMessage message, int? colorIndex = null)
        {
            this.Message = message;
            this.ColorIndex = colorIndex;
            // A null message gives empty text. A system message, or one without a sender, shows
            // only the message. Anything else reads "Sender: text", for example "Sender: hello".
            if (message == null)
            {
                this.DisplayText = string.Empty;
            }
            else if (message.SystemMessage || string.IsNullOrEmpty(message.SenderName))
            {
                this.DisplayText = message.Message ?? string.Empty;
            }
            else
            {
                this.DisplayText = message.SenderName + ": " + message.Message;
            }
            // The label may be unset; DisplayText is kept either way.
            if (this.Text != null)
            {
                this.Text.text = this.DisplayText;
            }
        }
    }
}
