using System;
using System.Reflection;

namespace ZENVORIA.Reflection
{
    /// <summary>
    /// Reads and writes one field or property (indexed properties included) found by name, public
    /// or not, on a type or its bases.
    /// </summary>
    public class MemberInfoHelper
    {
        private const BindingFlags MemberFlags = BindingFlags.Instance | BindingFlags.Static |
            BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy;

        private readonly FieldInfo memberField;
        private readonly PropertyInfo memberProperty;

        public MemberInfoHelper(FieldInfo field)
        {
            this.memberField = field;
        }

        public MemberInfoHelper(PropertyInfo property)
        {
            this.memberProperty = property;
        }

        /// <summary>
        /// A helper for the named field or property of t, or null when t has none.
        /// </summary>
        public static MemberInfoHelper GetHelper(Type t, string memberName)
        {
            if (t == null || string.IsNullOrEmpty(memberName))
            {
                return null;
            }
            for (Type type = t; type != null; type = type.BaseType)
            {
                FieldInfo f = type.GetField(memberName, MemberFlags);
                if (f != null)
                {
                    return new MemberInfoHelper(f);
                }
                PropertyInfo p = FindProperty(type, memberName);
                if (p != null)
                {
                    return new MemberInfoHelper(p);
                }
            }
            return null;
        }

        private static PropertyInfo FindProperty(Type type, string name)
        {
            // Several indexers may share a name; the first declared one is taken.
            foreach (PropertyInfo p in type.GetProperties(MemberFlags | BindingFlags.DeclaredOnly))
            {
                if (p.Name == name)
                {
                    return p;
                }
            }
            return null;
        }

        public bool Initalized
        {
            get { return memberField != null || memberProperty != null; }
        }

        public Type MemberType
        {
            get { return memberField != null ? memberField.FieldType : memberProperty.PropertyType; }
        }

        public object GetValue(object target, object[] index)
        {
            if (memberField != null)
            {
                return memberField.GetValue(target);
            }
            return memberProperty.GetValue(target, IndexOrNull(index));
        }

        /// <summary>
        /// target is a ref so that a boxed struct changed here is the one the caller keeps.
        /// </summary>
        public void SetValue(ref object target, object value, object[] index)
        {
            if (memberField != null)
            {
                memberField.SetValue(target, value);
            }
            else
            {
                memberProperty.SetValue(target, value, IndexOrNull(index));
            }
        }

        private static object[] IndexOrNull(object[] index)
        {
            return index == null || index.Length == 0 ? null : index;
        }
    }
}
