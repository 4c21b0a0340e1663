/*
 * Runs one shell line. The first evaluated argument must be a string naming an object bound in the
 * context, which MethodInvoker.Create turns into an invoker. The other arguments are evaluated
 * left to right and passed in order, and the call's result is returned; no arguments yields null.
 */
using System.Reflection;

using ZENVORIA.Scripting.Reflection;
using MethodInvoker = ZENVORIA.Scripting.Reflection.MethodInvoker;

namespace ZENVORIA.Scripting.SimpleSh {
	public class ExecuteCommand : IEvaluable {
		public IEvaluable[] args;

		public ExecuteCommand() {

		}

		public object Eval(IScriptContext context) {
			if(args.Length == 0) {
				return null;
			}

			object commandObj = args[ 0 ].Eval(context);
			if(commandObj == null) {
				throw new ScriptingException("Invalid command: null");
			} else if(!(commandObj is string)) {
				throw new ScriptingException("Invalid command: " + commandObj);
			}

			object method = context.GetAttribute(commandObj as string);
			if(method == null) {
				throw new ScriptingException("Unknown command: " + commandObj);
			}

			MethodInvoker invoker = MethodInvoker.Create(method);

			for(int i = 1; i < args.Length; i ++ ) {
				object o = args[ i ].Eval(context);
				invoker.Arg(o);
			}
			return invoker.Invoke();
			
		}
	}
}
