/*
 * Newtonsoft converter that writes an IPEndPoint as its ToString text and parses it back.
 * CanConvert matches IPEndPoint exactly.
 */
using System;
using System.Net;
using Newtonsoft.Json;

namespace BattleTech.Common.Json
{
    /// <summary>
    /// Writes an IPEndPoint as "address:port" and reads it back.
    /// </summary>
    public class IPEndPointConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(IPEndPoint);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            // IPv6 endpoints print as "[address]:port", a form IPEndPoint.Parse also reads.
            writer.WriteValue(value == null ? null : value.ToString());
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            string text = reader.Value as string;
            // A null, empty or non-string token reads as null. Other text goes to
            // IPEndPoint.Parse, which throws FormatException on text it cannot read.
            return string.IsNullOrEmpty(text) ? null : IPEndPoint.Parse(text);
        }
    }
}
