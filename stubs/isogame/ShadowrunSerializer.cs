// Stand-in for the conversation library's serializer: reads conversations and speaker lists from UTF-8 JSON (fields by name, enums by name).
using System;
using System.IO;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;

public class ShadowrunSerializer
{
    private static readonly JsonSerializerOptions options = new JsonSerializerOptions
    {
        IncludeFields = true,
        PropertyNameCaseInsensitive = true,
        AllowTrailingCommas = true,
        ReadCommentHandling = JsonCommentHandling.Skip,
        Converters = { new JsonStringEnumConverter() }
    };

    /// <summary>
    /// Reads one object of the type from the stream. When value is given, the fields read are
    /// copied onto it and it is returned.
    /// </summary>
    public object Deserialize(Stream source, object value, Type type)
    {
        if (source == null)
        {
            throw new ArgumentNullException("source");
        }
        if (type == null)
        {
            type = value != null ? value.GetType() : typeof(object);
        }
        object read = JsonSerializer.Deserialize(source, type, options);
        if (value == null || read == null || !type.IsInstanceOfType(value))
        {
            return read;
        }
        foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            field.SetValue(value, field.GetValue(read));
        }
        return value;
    }

    public void Serialize(Stream destination, object value)
    {
        JsonSerializer.Serialize(destination, value, value == null ? typeof(object) : value.GetType(), options);
    }
}
