/*
 * Newtonsoft converter that writes an IPAddress as its text and parses it back. CanConvert matches
 * IPAddress exactly, so the converter applies only to properties of that declared type.
 */
using System;
using System.Net;
using Newtonsoft.Json;

namespace BattleTech.Common.Json
{
    /// <summary>
    /// Writes an IPAddress as its text form ("127.0.0.1") and reads it back.
    /// </summary>
    public class IPAddressConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(IPAddress);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            // A null address is written as JSON null.
            writer.WriteValue(value == null ? null : value.ToString());
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            string text = reader.Value as string;
            // A null token, an empty string or a non-string token (where `as` yields null) reads
            // as null. Other text goes to IPAddress.Parse, which throws FormatException on invalid
            // input.
            return string.IsNullOrEmpty(text) ? null : IPAddress.Parse(text);
        }
    }
}
