/*
 * Returns the value given at construction unchanged, whatever the context.
 */
namespace ZENVORIA.Scripting.SimpleSh {
	public class LiteralValue : IEvaluable {
		public System.Object value;
		public LiteralValue(object value) {
			this.value = value;
		}

		public object Eval(IScriptContext context) {
			return value;
		}
	}
}
