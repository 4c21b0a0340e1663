/*
 * Message-center request that wraps another message to be synchronized. The wrapped message is
 * fixed in the constructor, can be any MessageCenterMessage including null, and is exposed
 * read-only through MessageToSynchronize.
 */
using System;
using ZENVORIA.Util;

namespace BattleTech
{
    public class NetSynchronizeMessageRequest : MessageCenterMessage
    {
        public NetSynchronizeMessageRequest(MessageCenterMessage messageToSynchornize)
        {
            MessageToSynchronize = messageToSynchornize;
        }

        /// <summary>
        /// The private setter means the wrapped message can't be replaced after construction.
        /// </summary>
        public MessageCenterMessage MessageToSynchronize { get; private set; }

        public override MessageCenterMessageType MessageType
        {
            get
            {
                return MessageCenterMessageType.NetSynchronizeMessageRequest;
            }
        }

        public override void FromJSON(string json)
        {
            throw new NotImplementedException();
        }

        public override string GenerateJSONTemplate()
        {
            throw new NotImplementedException();
        }

        public override string ToJSON()
        {
            throw new NotImplementedException();
        }
    }
}
