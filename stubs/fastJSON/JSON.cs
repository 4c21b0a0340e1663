// Stand-in for the fastJSON library's JSON class: object <-> JSON text on System.Text.Json, honouring JsonIgnore/JsonSerialized, and untyped parsing into dictionaries and lists.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace fastJSON
{
    /// <summary>
    /// Serialises and reads objects through System.Text.Json, not through fastJSON's own writer and
    /// parser. Each distinct parameter set maps to one cached JsonSerializerOptions, and its
    /// resolver modifier applies the JsonIgnore, NonSerialized and JsonSerialized member rules.
    /// Untyped reads go through Parse into dictionaries, lists and primitives. Unlike fastJSON with
    /// its default extensions, no $type data is written or read, so ToObject without a type never
    /// rebuilds typed objects.
    /// </summary>
    public static class JSON
    {
        /// <summary>Defaults used when a call gives no parameters.</summary>
        public static JSONParameters Parameters = new JSONParameters();

        private const BindingFlags InstanceMembers = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;

        public static string ToJSON(object obj)
        {
            return ToJSON(obj, Parameters);
        }

        public static string ToJSON(object obj, JSONParameters param)
        {
            if (obj == null)
            {
                return "null";
            }
            return JsonSerializer.Serialize(obj, obj.GetType(), CreateOptions(param ?? Parameters));
        }

        public static string ToNiceJSON(object obj)
        {
            return ToNiceJSON(obj, Parameters);
        }

        public static string ToNiceJSON(object obj, JSONParameters param)
        {
            JSONParameters nice = (param ?? Parameters).MakeCopy();
            nice.Indent = true;
            return ToJSON(obj, nice);
        }

        public static T ToObject<T>(string json)
        {
            return (T)ToObject(json, typeof(T), Parameters);
        }

        public static T ToObject<T>(string json, JSONParameters param)
        {
            return (T)ToObject(json, typeof(T), param);
        }

        /// <summary>Without a type the text is parsed untyped (see Parse).</summary>
        public static object ToObject(string json)
        {
            return Parse(json);
        }

        public static object ToObject(string json, Type type)
        {
            return ToObject(json, type, Parameters);
        }

        public static object ToObject(string json, Type type, JSONParameters param)
        {
            return JsonSerializer.Deserialize(json, type, CreateOptions(param ?? Parameters));
        }

        /// <summary>Sets the members named in the text on an existing object; members not named keep their values.</summary>
        public static object FillObject(object input, string json)
        {
            if (input == null)
            {
                throw new ArgumentNullException("input");
            }
            JsonSerializerOptions options = CreateOptions(Parameters);
            JsonTypeInfo typeInfo = options.GetTypeInfo(input.GetType());
            using (JsonDocument document = JsonDocument.Parse(json))
            {
                if (document.RootElement.ValueKind != JsonValueKind.Object)
                {
                    throw new ArgumentException("FillObject needs a JSON object.");
                }
                foreach (JsonProperty property in document.RootElement.EnumerateObject())
                {
                    foreach (JsonPropertyInfo member in typeInfo.Properties)
                    {
                        if (member.Set != null && string.Equals(member.Name, property.Name, options.PropertyNameCaseInsensitive ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal))
                        {
                            member.Set(input, property.Value.Deserialize(member.PropertyType, options));
                            break;
                        }
                    }
                }
            }
            return input;
        }

        /// <summary>Untyped parse: objects become Dictionary&lt;string, object&gt;, arrays List&lt;object&gt;, whole numbers long, other numbers double.</summary>
        public static object Parse(string json)
        {
            using (JsonDocument document = JsonDocument.Parse(json, new JsonDocumentOptions { AllowTrailingCommas = true, CommentHandling = JsonCommentHandling.Skip }))
            {
                return ToPlain(document.RootElement);
            }
        }

        public static T DeepCopy<T>(T obj)
        {
            return ToObject<T>(ToJSON(obj));
        }

        /// <summary>Re-indents JSON text.</summary>
        public static string Beautify(string input)
        {
            using (JsonDocument document = JsonDocument.Parse(input))
            using (var stream = new MemoryStream())
            {
                using (var writer = new Utf8JsonWriter(stream, new JsonWriterOptions { Indented = true }))
                {
                    document.WriteTo(writer);
                }
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }

        private static object ToPlain(JsonElement element)
        {
            switch (element.ValueKind)
            {
                case JsonValueKind.Object:
                {
                    var dict = new Dictionary<string, object>();
                    foreach (JsonProperty property in element.EnumerateObject())
                    {
                        dict[property.Name] = ToPlain(property.Value);
                    }
                    return dict;
                }
                case JsonValueKind.Array:
                {
                    var list = new List<object>();
                    foreach (JsonElement item in element.EnumerateArray())
                    {
                        list.Add(ToPlain(item));
                    }
                    return list;
                }
                case JsonValueKind.String:
                    return element.GetString();
                case JsonValueKind.Number:
                {
                    long whole;
                    if (element.TryGetInt64(out whole))
                    {
                        return whole;
                    }
                    return element.GetDouble();
                }
                case JsonValueKind.True:
                    return true;
                case JsonValueKind.False:
                    return false;
                default:
                    return null;
            }
        }

        private static readonly Dictionary<(bool, bool, bool, bool, bool), JsonSerializerOptions> optionsCache = new Dictionary<(bool, bool, bool, bool, bool), JsonSerializerOptions>();

        /// <summary>Options per distinct parameter set, kept so the reflection metadata is built once.</summary>
        private static JsonSerializerOptions CreateOptions(JSONParameters param)
        {
            // UseUTCDateTime is not part of this key and BuildOptions never reads it, so DateTime
            // values are written as System.Text.Json writes them whatever the switch says.
            // fastJSON converts them to UTC when the switch is set.
            var key = (param.UseValuesOfEnums, param.SerializeNullValues, param.ShowReadOnlyProperties, param.IgnoreCaseOnDeserialize, param.Indent);
            lock (optionsCache)
            {
                JsonSerializerOptions cached;
                if (!optionsCache.TryGetValue(key, out cached))
                {
                    cached = BuildOptions(param.MakeCopy());
                    optionsCache[key] = cached;
                }
                return cached;
            }
        }

        private static JsonSerializerOptions BuildOptions(JSONParameters param)
        {
            var resolver = new DefaultJsonTypeInfoResolver();
            resolver.Modifiers.Add(typeInfo => ApplyMemberRules(typeInfo, param));
            var options = new JsonSerializerOptions
            {
                TypeInfoResolver = resolver,
                IncludeFields = true,
                WriteIndented = param.Indent,
                PropertyNameCaseInsensitive = param.IgnoreCaseOnDeserialize,
                DefaultIgnoreCondition = param.SerializeNullValues ? JsonIgnoreCondition.Never : JsonIgnoreCondition.WhenWritingNull,
                ReferenceHandler = ReferenceHandler.IgnoreCycles,
                NumberHandling = JsonNumberHandling.AllowNamedFloatingPointLiterals | JsonNumberHandling.AllowReadingFromString,
                AllowTrailingCommas = true,
                ReadCommentHandling = JsonCommentHandling.Skip
            };
            if (!param.UseValuesOfEnums)
            {
                options.Converters.Add(new JsonStringEnumConverter());
            }
            return options;
        }

        /// <summary>
        /// Public fields and settable public properties are written; [JsonIgnore] and [NonSerialized]
        /// members are left out; non-public members marked [JsonSerialized] (and private setters of
        /// marked properties) are included.
        /// </summary>
        private static void ApplyMemberRules(JsonTypeInfo typeInfo, JSONParameters param)
        {
            if (typeInfo.Kind != JsonTypeInfoKind.Object)
            {
                return;
            }
            var byName = new Dictionary<string, MemberInfo>();
            for (Type t = typeInfo.Type; t != null && t != typeof(object); t = t.BaseType)
            {
                foreach (MemberInfo member in t.GetMembers(InstanceMembers))
                {
                    if ((member is FieldInfo || member is PropertyInfo) && !byName.ContainsKey(member.Name))
                    {
                        byName[member.Name] = member;
                    }
                }
            }
            for (int i = typeInfo.Properties.Count - 1; i >= 0; i--)
            {
                JsonPropertyInfo property = typeInfo.Properties[i];
                MemberInfo member = property.AttributeProvider as MemberInfo;
                if (member == null)
                {
                    continue;
                }
                bool marked = member.IsDefined(typeof(JsonSerializedAttribute), true);
                if (member.IsDefined(typeof(JsonIgnoreAttribute), true) || member.IsDefined(typeof(NonSerializedAttribute), true))
                {
                    typeInfo.Properties.RemoveAt(i);
                    continue;
                }
                PropertyInfo prop = member as PropertyInfo;
                if (prop != null && property.Set == null)
                {
                    MethodInfo setter = prop.GetSetMethod(true);
                    if (marked && setter != null)
                    {
                        property.Set = (obj, value) => prop.SetValue(obj, value);
                    }
                    else if (!param.ShowReadOnlyProperties && !marked)
                    {
                        typeInfo.Properties.RemoveAt(i);
                        continue;
                    }
                }
                byName.Remove(member.Name);
            }
            foreach (MemberInfo member in byName.Values)
            {
                if (!member.IsDefined(typeof(JsonSerializedAttribute), true) || member.IsDefined(typeof(JsonIgnoreAttribute), true))
                {
                    continue;
                }
                FieldInfo field = member as FieldInfo;
                PropertyInfo prop = member as PropertyInfo;
                if (prop != null && (prop.GetIndexParameters().Length > 0 || prop.GetGetMethod(true) == null))
                {
                    continue;
                }
                Type memberType = field != null ? field.FieldType : prop.PropertyType;
                JsonPropertyInfo added = typeInfo.CreateJsonPropertyInfo(memberType, member.Name);
                if (field != null)
                {
                    added.Get = obj => field.GetValue(obj);
                    if (!field.IsInitOnly)
                    {
                        added.Set = (obj, value) => field.SetValue(obj, value);
                    }
                }
                else
                {
                    added.Get = obj => prop.GetValue(obj);
                    if (prop.GetSetMethod(true) != null)
                    {
                        added.Set = (obj, value) => prop.SetValue(obj, value);
                    }
                }
                typeInfo.Properties.Add(added);
            }
        }
    }
}
