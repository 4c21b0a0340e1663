/*
 * Turns objects into indented JSON and fills existing objects from JSON, using Newtonsoft.Json
 * with one settings object shared by every call. MemberResolver decides the member list for each
 * type through GetSerializableMembers and Include. CreateProperty then forces each chosen member
 * readable and sets whether it can be written back. CreateObjectContract attaches the
 * [PreSerialization] and [PostDeserialization] methods, and GameTypeBinder checks every "$type"
 * name met while reading before any object of that type is made.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Serialization;

namespace ZENVORIA.Util
{
    /// <summary>
    /// JSON text for defs, messages and settings. Written: public fields, public properties that have
    /// a setter, and any member marked [JsonSerialized]; skipped: statics, indexers, [JsonIgnore] and
    /// [NonSerialized] members, delegates and engine objects (GameObject, components, assets). Enums are written as their names and read from names or numbers.
    /// Methods marked [PreSerialization] / [PostDeserialization] run around each object.
    /// </summary>
    public static class JSONSerializationUtility
    {
        /// <summary>
        /// Built once, when the class is first used, so every call shares the same MemberResolver
        /// and binder.
        /// </summary>
        private static readonly JsonSerializerSettings settings = CreateSettings();

        private static JsonSerializerSettings CreateSettings()
        {
            JsonSerializerSettings result = new JsonSerializerSettings();
            result.ContractResolver = new MemberResolver();
            result.Converters.Add(new StringEnumConverter());
            result.Formatting = Formatting.Indented;
            // A member that leads back to an object already being written is dropped instead of
            // throwing.
            result.ReferenceLoopHandling = ReferenceLoopHandling.Ignore;
            // Populating builds new values for object and collection members instead of adding to
            // the ones already there, so a list filled by a constructor is not doubled.
            result.ObjectCreationHandling = ObjectCreationHandling.Replace;
            // "$type" is written only where a value's runtime type differs from its declared type;
            // each such name is checked by GameTypeBinder when read.
            result.TypeNameHandling = TypeNameHandling.Auto;
            result.SerializationBinder = new GameTypeBinder();
            // Keys with no matching member are skipped, so text holding members that no longer
            // exist still loads.
            result.MissingMemberHandling = MissingMemberHandling.Ignore;
            return result;
        }

        public static string ToJSON<T>(T target)
        {
            return JsonConvert.SerializeObject(target, settings);
        }

        /// <summary>
        /// Fills target from json. Returns null when the text was read, otherwise the error message
        /// (target may then be partly filled).
        /// </summary>
        public static string FromJSON<T>(T target, string json)
        {
            if (target == null)
            {
                throw new ArgumentNullException("target");
            }
            try
            {
                JsonConvert.PopulateObject(json, target, settings);
                return null;
            }
            catch (JsonException e)
            {
                // Only JsonException and its subclasses, such as the JsonSerializationException
                // from GameTypeBinder, become a returned message; other exception types reach the
                // caller.
                string message = string.Format("Error reading {0} from JSON: {1}", typeof(T).Name, e.Message);
                UnityEngine.Debug.LogError(message);
                return message;
            }
        }

        /// <summary>
        /// Matches on the attribute's short type name, so an attribute of that name from any
        /// namespace counts, and inherited attributes count too.
        /// </summary>
        private static bool HasAttribute(MemberInfo member, string name)
        {
            foreach (object attribute in member.GetCustomAttributes(true))
            {
                if (attribute.GetType().Name == name)
                {
                    return true;
                }
            }
            return false;
        }

        private static bool IsEngineType(Type type)
        {
            // Any namespace beginning with "UnityEngine", such as UnityEngine.UI, counts as
            // engine.
            return type.Namespace != null && type.Namespace.StartsWith("UnityEngine", StringComparison.Ordinal);
        }

        /// <summary>
        /// Lets "$type" name only the game's own types (and engine types, arrays and generic
        /// collections of them), so text from a file or the network cannot create anything else.
        /// MessageRecorder holds binary recordings to the same rule.
        /// </summary>
        internal class GameTypeBinder : DefaultSerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // The base binder resolves the name first, and the check runs on the resolved
                // type.
                Type type = base.BindToType(assemblyName, typeName);
                if (!IsAllowed(type))
                {
                    throw new JsonSerializationException("Type not allowed in JSON: " + typeName);
                }
                return type;
            }

            internal static bool IsAllowed(Type type)
            {
                // Arrays are judged by their element type: int[][] goes to int[], then to int,
                // which is allowed.
                if (type.IsArray)
                {
                    return IsAllowed(type.GetElementType());
                }
                if (type.IsPrimitive || type == typeof(string) || type == typeof(decimal))
                {
                    return true;
                }
                // Any type from the assembly that holds this class is allowed, whatever its
                // namespace.
                if (type.Assembly == typeof(JSONSerializationUtility).Assembly || IsEngineType(type))
                {
                    return true;
                }
                // Dictionary<string, int[]> passes because string and int[] both pass, while
                // List<System.Type> fails because Type is neither primitive nor a game or engine
                // type.
                if (type.IsGenericType && type.Namespace == "System.Collections.Generic")
                {
                    foreach (Type argument in type.GetGenericArguments())
                    {
                        if (!IsAllowed(argument))
                        {
                            return false;
                        }
                    }
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Picks the members written and read, and hooks the project's callback attributes.
        /// </summary>
        private class MemberResolver : DefaultContractResolver
        {
            private const BindingFlags InstanceMembers =
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

            /// <summary>
            /// A game class that implements IEnumerable but has serializable members of its own is
            /// written as an object; with no such members it falls back to the base contract.
            /// </summary>
            protected override JsonContract CreateContract(Type objectType)
            {
                // The project's own enumerable classes (TagSet ...) keep their object form.
                if (!objectType.IsArray && !IsSystemType(objectType) && !IsEngineType(objectType)
                    && typeof(IEnumerable).IsAssignableFrom(objectType)
                    && !typeof(IDictionary).IsAssignableFrom(objectType)
                    && HasOwnMembers(objectType))
                {
                    return CreateObjectContract(objectType);
                }
                return base.CreateContract(objectType);
            }

            protected override JsonObjectContract CreateObjectContract(Type objectType)
            {
                JsonObjectContract contract = base.CreateObjectContract(objectType);
                // Walks from the type up through its bases, stopping before object, reading only
                // the methods declared at each level.
                for (Type t = objectType; t != null && t != typeof(object); t = t.BaseType)
                {
                    foreach (MethodInfo method in t.GetMethods(InstanceMembers | BindingFlags.DeclaredOnly))
                    {
                        // Only parameterless methods can be callbacks; they are invoked with no
                        // arguments.
                        if (method.GetParameters().Length != 0)
                        {
                            continue;
                        }
                        // Each lambda captures its own method.
                        MethodInfo callback = method;
                        if (HasAttribute(method, "PreSerializationAttribute"))
                        {
                            contract.OnSerializingCallbacks.Add((o, c) => callback.Invoke(o, null));
                        }
                        if (HasAttribute(method, "PostDeserializationAttribute"))
                        {
                            contract.OnDeserializedCallbacks.Add((o, c) => callback.Invoke(o, null));
                        }
                    }
                }
                return contract;
            }

            protected override List<MemberInfo> GetSerializableMembers(Type objectType)
            {
                List<MemberInfo> result = new List<MemberInfo>();
                // The walk goes from the derived type to its bases, so a derived member hides a
                // base member of the same name.
                HashSet<string> names = new HashSet<string>();
                for (Type t = objectType; t != null && t != typeof(object); t = t.BaseType)
                {
                    // Engine base classes (MonoBehaviour, ScriptableObject ...) add nothing; engine
                    // value types (Vector3, Color ...) give their public fields.
                    bool engine = IsEngineType(t);
                    // A game class deriving from MonoBehaviour stops at MonoBehaviour, while
                    // Vector3 itself is an engine type, so its own public fields are kept.
                    if (engine && !IsEngineType(objectType))
                    {
                        break;
                    }
                    foreach (MemberInfo member in t.GetMembers(InstanceMembers | BindingFlags.DeclaredOnly))
                    {
                        if (names.Contains(member.Name) || !Include(member, engine))
                        {
                            continue;
                        }
                        names.Add(member.Name);
                        result.Add(member);
                    }
                }
                return result;
            }

            protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
            {
                JsonProperty property = base.CreateProperty(member, memberSerialization);
                // The base resolver may mark a member ignored, for example a private or
                // [NonSerialized] one; Include has already decided, so that choice is overridden.
                property.Ignored = false;
                property.Readable = true;
                PropertyInfo info = member as PropertyInfo;
                // Fields are always writable, and properties only with a setter of any visibility:
                // a marked property with only a getter is written but skipped when read.
                property.Writable = info == null || info.GetSetMethod(true) != null;
                return property;
            }

            private static bool Include(MemberInfo member, bool engine)
            {
                // Names beginning with '<', such as auto-property backing fields, are skipped, so
                // a property's value is not written twice.
                if (member.Name.StartsWith("<", StringComparison.Ordinal) || HasAttribute(member, "JsonIgnoreAttribute"))
                {
                    return false;
                }
                bool marked = HasAttribute(member, "JsonSerializedAttribute");
                Type memberType = member is FieldInfo ? ((FieldInfo)member).FieldType
                    : member is PropertyInfo ? ((PropertyInfo)member).PropertyType : null;
                if (memberType != null && !marked && IsSceneReference(memberType))
                {
                    return false;
                }
                FieldInfo field = member as FieldInfo;
                if (field != null)
                {
                    // IsNotSerialized is true for [NonSerialized] fields.
                    if (field.IsNotSerialized && !marked)
                    {
                        return false;
                    }
                    // Private fields are included only when marked.
                    return field.IsPublic || marked;
                }
                PropertyInfo property = member as PropertyInfo;
                // Engine types give no properties, only fields, and indexers are never included.
                if (property == null || engine || property.GetIndexParameters().Length > 0)
                {
                    return false;
                }
                MethodInfo getter = property.GetGetMethod(true);
                if (getter == null)
                {
                    return false;
                }
                if (marked)
                {
                    return true;
                }
                // An unmarked property needs a public getter and a setter of any visibility, so a
                // public getter with a private setter is still included.
                return getter.IsPublic && property.GetSetMethod(true) != null;
            }

            /// <summary>
            /// Delegates and engine objects (GameObject, components, assets) are links to live
            /// things, not data, so they are left out unless marked [JsonSerialized].
            /// </summary>
            private static bool IsSceneReference(Type type)
            {
                return typeof(Delegate).IsAssignableFrom(type) || typeof(UnityEngine.Object).IsAssignableFrom(type);
            }

            private static bool IsSystemType(Type type)
            {
                return type.Namespace != null && type.Namespace.StartsWith("System", StringComparison.Ordinal);
            }

            /// <summary>
            /// Uses the same member rules as writing, so the two cannot disagree about whether a
            /// type has members.
            /// </summary>
            private bool HasOwnMembers(Type type)
            {
                return GetSerializableMembers(type).Count > 0;
            }
        }
    }
}
