// Stand-in for the engine's FormerlySerializedAs (UnityEngine.Serialization): records a field's old serialized name.
using System;

namespace UnityEngine.Serialization
{
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true, Inherited = false)]
    public class FormerlySerializedAsAttribute : Attribute
    {
        private readonly string m_oldName;

        public FormerlySerializedAsAttribute(string oldName)
        {
            this.m_oldName = oldName;
        }

        public string oldName
        {
            get { return this.m_oldName; }
        }
    }
}
