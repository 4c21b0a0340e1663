/*
 * Turns network messages into socket byte arrays and back, using a three-byte header: a two-byte
 * message type followed by a one-byte modifier saying whether the body is GZip-compressed.
 * Initialize must run before incoming data is read, because DeserializeMessage finds the concrete
 * class only through the type-to-class map it fills. Outgoing bodies over 4096 bytes are
 * compressed. Incoming bodies are decompressed according to the modifier before the serializer
 * rebuilds the registered class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using ZENVORIA.Logging;
using BattleTech.Network.Models.Messages;
using BattleTech.Network.Models.Messages.Responses;
using BattleTech.Network.Utils;
using BattleTech.Serialization;
using BattleTech.Multiplayer.Networking.Utils;
using System.IO.Compression;
using ZENVORIA.Extensions;
using Newtonsoft.Json;

namespace BattleTech.Network
{
    public class NetworkMessageResolver
    {
        /// <summary>
        /// Maps each wire type to the class to deserialize into, and is filled only by
        /// RegisterMessage.
        /// </summary>
        readonly Dictionary<NetworkMessageType, Type> _networkMessageMappings = new Dictionary<NetworkMessageType, Type>();
        private static readonly ILog logger = Logger.GetLogger("Network.Core");
        private static readonly ILog trafficLogger = Logger.GetLogger("Network.Traffic");
        public NetworkMessageResolver()
        {
        }

        public void Initialize()
        {
            RegisterMessage<ChatNetworkMessage>(NetworkMessageType.Chat);
            RegisterMessage<GameCommandNetworkMessage>(NetworkMessageType.GameCommand);
            RegisterMessage<GameContractNetworkMessage>(NetworkMessageType.GameContract);
            RegisterMessage<JoinGameNetworkMessage>(NetworkMessageType.Join);
            RegisterMessage<NetMessageCenterMessage>(NetworkMessageType.MessageCenterMessage);
            RegisterMessage<NetSynchronizeMessageRequestNetworkMessage>(NetworkMessageType.NetSynchronizeMessageRequest);
            RegisterMessage<StatsCompareNetworkMessage>(NetworkMessageType.StatsCompareMessage);
            RegisterMessage<NetworkResponseMessage>(NetworkMessageType.Response);
            RegisterMessage<LeaveGameNetworkMessage>(NetworkMessageType.Leave);
        }

        /// <summary>
        /// Dictionary.Add throws on a type that is already mapped, so calling Initialize twice on
        /// one resolver fails. Returning this allows chained registrations.
        /// </summary>
        public NetworkMessageResolver RegisterMessage<TMessage>(NetworkMessageType messageType) where TMessage : NetworkMessage
        {
            _networkMessageMappings.Add(messageType, typeof(TMessage));
            return this;
        }

        public NetworkMessage DeserializeMessage(byte[] socketData)
        {
            // Three bytes is the header size. A bare header with an empty body still passes this
            // check and goes on to deserialization.
            if (socketData == null || socketData.Length < 3)
            {
                logger.LogError("Received message to deserialize that had no data! CRITICAL!!!");
                return null;
            }

            // The type is read with BitConverter in the machine's byte order, which matches how
            // SerializeMessage writes it.
            NetworkMessageType type = (NetworkMessageType)BitConverter.ToUInt16(socketData.Take(2).ToArray(), 0);
            NetworkMessageModifier modifier = (NetworkMessageModifier)socketData.Skip(2).First();
            // Unmapped types are logged and dropped as null, while an unknown modifier below
            // throws instead.
            if (!_networkMessageMappings.ContainsKey(type))
            {
                logger.LogError("Network Message Resolver lacks binding for Message of Type: " + type);
                return null;
            }

            byte[] dataStream = socketData.Skip(3).ToArray();
            switch (modifier)
            {
                case NetworkMessageModifier.Uncompressed:
                    break;
                case NetworkMessageModifier.GZipCompressed:
                    dataStream = Decompress(dataStream);
                    break;
                default:
                    throw new NotImplementedException("There is currently no support for " + modifier);
            }

            // The as cast yields null if the deserialized object is not a NetworkMessage.
            NetworkMessage message = Serializer.Deserialize(
                dataStream,
                _networkMessageMappings[type],
                SerializationTarget.All,
                TargetMaskOperation.HAS_ANY
            ) as NetworkMessage;

            // Sizes logged here are of the body after decompression. The stack trace is appended
            // so the receiving call path can be seen.
            if (DebugBridge.TestToolsEnabled && message != null)
            {
                string outputLine;
                GameContractNetworkMessage contractMessage = message as GameContractNetworkMessage;
                GameCommandNetworkMessage commandMessage = message as GameCommandNetworkMessage;
                float kilobytes = dataStream.Length / 1024f;
                if (contractMessage != null)
                {
                    outputLine = $"Received Network Message ({message.MessageType}) from PlayerID '{message.PlayerID}' for {kilobytes}kb ({dataStream.Length} bytes). Contract type: {contractMessage.ContractType}. Settings Output: {(contractMessage.Settings != null ? JsonConvert.SerializeObject(contractMessage.Settings) : "No settings available")}";
                }
                else if (commandMessage != null)
                {
                    outputLine = $"Received Network Message ({message.MessageType}) from PlayerID '{message.PlayerID}' for {kilobytes}kb ({dataStream.Length} bytes). Command type: {commandMessage.CommandRequest}";
                }
                else
                {
                    outputLine = $"Received Network Message ({message.MessageType}) from PlayerID '{message.PlayerID}' for {kilobytes}kb ({dataStream.Length} bytes).";
                }

                outputLine += System.Environment.NewLine + "Stacktrace: " + System.Environment.StackTrace;
                trafficLogger.LogDebug(outputLine);
            }

            return message;
        }

        public NetworkMessage DeserializeMessage(SocketMessage message)
        {
            // Unwraps the socket message and deserializes its payload bytes.
            return DeserializeMessage(message.Payload);
        }

        public byte[] SerializeMessage<TMessage>(TMessage message) where TMessage : NetworkMessage
        {
            List<byte> socketMessage = new List<byte>();
            byte[] serializedMessage = Serializer.Serialize(message, SerializationTarget.All, TargetMaskOperation.HAS_ANY);

            // Casting to short gives exactly two bytes. The receiver reads them back as an
            // unsigned 16-bit value, which agrees for any type value from 0 to 32767.
            socketMessage.AddRange(BitConverter.GetBytes((short)message.MessageType));
            // The threshold is strict. A 4096-byte body goes out uncompressed with modifier
            // Uncompressed, while a 5000-byte body is GZip-compressed first and flagged
            // GZipCompressed.
            bool compress = serializedMessage.Length > 4096;
            if (compress)
            {
                serializedMessage = Compress(serializedMessage);
                socketMessage.Add((byte)NetworkMessageModifier.GZipCompressed);
            }
            else
            {
                socketMessage.Add((byte)NetworkMessageModifier.Uncompressed);
            }

            trafficLogger.LogDebug($"Serialized Message For {socketMessage.Count / 1024f}kb ({socketMessage.Count} bytes)");
            // The body follows the header and is added after the compression decision, so the
            // modifier byte always describes the bytes that come after it.
            socketMessage.AddRange(serializedMessage);
            return socketMessage.ToArray();
        }

        static byte[] Compress(byte[] data)
        {
            using (var compressedStream = new MemoryStream())
            using (var zipStream = new GZipStream(compressedStream, CompressionMode.Compress))
            {
                zipStream.Write(data, 0, data.Length);
                // Closing the GZip stream flushes its remaining data and footer into the memory
                // stream; reading before this would return an incomplete archive.
                // MemoryStream.ToArray still works after the stream is closed.
                zipStream.Close();
                return compressedStream.ToArray();
            }
        }

        static byte[] Decompress(byte[] data)
        {
            using (var compressedStream = new MemoryStream(data))
            using (var zipStream = new GZipStream(compressedStream, CompressionMode.Decompress))
            using (var resultStream = new MemoryStream())
            {
                // Reads the whole decompressed body into memory in one go.
                zipStream.CopyTo(resultStream);
                return resultStream.ToArray();
            }
        }
    }
}
