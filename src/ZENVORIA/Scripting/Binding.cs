/*
 * Pairs a ScriptBinding attribute with the member it marks. BindType says which of MethodWrapper,
 * PropertyInfo or FieldInfo BoundObject holds, so readers know what to cast it to. All three
 * values are set once by the constructor and are read-only from outside.
 */
using System;
using System.Reflection;
using ZENVORIA.Scripting.Attributes;
using ZENVORIA.Scripting.Reflection;

namespace ZENVORIA.Scripting
{
    public class Binding
    {
	    public enum BindingType
	    {
            METHOD_WRAPPER,
            FIELD_INFO,
            PROPERTY_INFO
	    };

        public Binding(ScriptBinding scriptBinding, MethodWrapper methodWrapper)
	    {
            // MethodWrapper is a struct, so BoundObject holds a boxed copy of it.
            Initialize(scriptBinding, BindingType.METHOD_WRAPPER, methodWrapper);
	    }

        public Binding(ScriptBinding scriptBinding, PropertyInfo propertyInfo)
        {
            Initialize(scriptBinding, BindingType.PROPERTY_INFO, propertyInfo);
        }

        public Binding(ScriptBinding scriptBinding, FieldInfo fieldInfo)
        {
            Initialize(scriptBinding, BindingType.FIELD_INFO, fieldInfo);
        }

	    private void Initialize( ScriptBinding scriptBinding, BindingType bindType, object boundObject )
	    {
		    ScriptBinder = scriptBinding;
		    BindType = bindType;
		    BoundObject = boundObject;
	    }

	    public ScriptBinding ScriptBinder { get; private set; }
	    public BindingType BindType { get; private set; }
	    public Object BoundObject { get; private set; }
    }

}
