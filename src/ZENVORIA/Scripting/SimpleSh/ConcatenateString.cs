/*
 * Evaluates each part in order and joins their text; a null part adds nothing, and no parts yields
 * "".
 */
using System.Collections.Generic;
using System.Text;

namespace ZENVORIA.Scripting.SimpleSh {
	public class ConcatenateString : IEvaluable {
		public List<IEvaluable> parts = new List<IEvaluable>();
		public ConcatenateString() {
		}

		public object Eval(IScriptContext context) {
			StringBuilder sb = new StringBuilder();
			foreach(IEvaluable part in parts) {
				sb.Append(part.Eval(context));
			}
			return sb.ToString();
		}
	}
}
