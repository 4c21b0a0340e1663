/*
 * The value expression is evaluated before the name is looked up. A bound static property or field
 * receives the value converted by Convert.ChangeType. An unbound name passes the raw value to
 * SetAttribute at scope 100, and other bound objects throw. The unconverted value is returned.
 */
using System;
using System.Reflection;

using ZENVORIA.Scripting.Reflection;

namespace ZENVORIA.Scripting.SimpleSh {
	public class VariableSet : IEvaluable {
		public string variableName;
		public IEvaluable value;

		public VariableSet() {
		}

		public object Eval(IScriptContext context) {
			object parsedValue = value.Eval(context);

			object toSet = context.GetAttribute(variableName);
			if(toSet is PropertyInfo) {
				PropertyInfo prop = toSet as PropertyInfo;
				prop.SetValue(null, Convert.ChangeType(parsedValue, prop.PropertyType), null);
			} else if(toSet is FieldInfo) {
				FieldInfo field = toSet as FieldInfo;
				field.SetValue(null, Convert.ChangeType(parsedValue, field.FieldType));
			} else if(toSet == null) {
				context.SetAttribute(variableName, parsedValue, 100);
			} else {
				throw new ScriptingException("Cannot set value of " + 
					toSet.GetType().FullName + ": " + toSet);
			}

			return parsedValue;
		}
	}
}
