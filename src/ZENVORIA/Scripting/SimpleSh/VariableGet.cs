/*
 * Reads a name from the context. A bound PropertyInfo or FieldInfo is read as a static member, an
 * unbound name gives null, and any other object is returned as it is.
 */
using System.Reflection;

using ZENVORIA.Scripting.Reflection;


namespace ZENVORIA.Scripting.SimpleSh {
	public class VariableGet : IEvaluable {
		public string variableName;

		public VariableGet(string variableName) {
			this.variableName = variableName;
		}

		public object Eval(IScriptContext context) {
			object o = context.GetAttribute(variableName);
			if(o is PropertyInfo) {
				return (o as PropertyInfo).GetValue(null, null);
			} else if(o is FieldInfo) {
				return (o as FieldInfo).GetValue(null);
			} else if(o ==  null) {
				return null;
			} else {
				return o;
			}
		}

	}
}
