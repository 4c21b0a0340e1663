// Stand-in for the fastJSON library's member attributes: JsonIgnore (leave out) and JsonSerialized (include even when not public).
using System;

namespace fastJSON
{
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Class | AttributeTargets.Struct, AllowMultiple = false, Inherited = true)]
    public sealed class JsonIgnoreAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public sealed class JsonSerializedAttribute : Attribute
    {
    }
}
