using System;

namespace BattleTech.Framework
{
    /// <summary>
    /// Marks a MessageCenterMessageType field whose editor list is shown sorted by name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class MessageTypeEnumOrderAttribute : Attribute
    {
        public MessageTypeEnumOrderAttribute()
        {
        }
    }
}
