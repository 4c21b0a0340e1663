/*
 * Builds a reflective call one argument at a time and then runs it. Create accepts a MethodInfo, a
 * MethodWrapper or a delegate. Arg fills parameters in order, converting each value to its
 * parameter's type. When the last parameter is a params array, Arg gathers all remaining values
 * into a list. Invoke completes that array and calls the method. Reset restores the defaults and
 * must run before a second call reuses the same invoker.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ZENVORIA.Scripting;
using ZENVORIA.Scripting.Reflection;

namespace ZENVORIA.Scripting.Reflection
{

    public class MethodInvoker {

	    private MethodInfo method;
	    private object target;
	    private int paramIndex;
        private ParameterInfo[] parameters;
	    private object[] parameterValues;
	    private bool hasVarArg;
	    private List<object> paramsCollector;
	
	    public MethodInvoker( MethodInfo methodInfo, object target ) {
		    method = methodInfo;
		    this.target = target;
		    parameters = methodInfo.GetParameters();
		    paramIndex = 0;
		    hasVarArg = parameters.Length > 0 &&
			    parameters[parameters.Length-1].IsDefined( typeof(ParamArrayAttribute), true );

		    parameterValues = parameters.Length > 0 ? new object[parameters.Length] : null;
		    paramsCollector = null;
            Reset();
	    }
	
	    public static MethodInvoker Create( object method )
        {
		    if ( method is MethodInfo ) {
			    // A bare MethodInfo gets a null target, so only static methods can be called this
			    // way.
			    return new MethodInvoker( (MethodInfo)method, null );
		    } else if ( method is MethodWrapper ) {
                MethodWrapper wrapper = (MethodWrapper)method;
			    return new MethodInvoker( wrapper.method, wrapper.target );
		    } else if ( method is Delegate ) {
			    // A delegate is called through its own Invoke method, with the delegate itself as
			    // the target.
			    MethodInfo methodInfo = method.GetType().GetMethod("Invoke");
                return new MethodInvoker( methodInfo, method );
		    } else {
			    throw new ScriptingException("Cannot invoke object: " + method );
		    }
	    }
	
	    public void Reset() {
		    for ( int i=0; i < parameters.Length; i++ ) {
			    // DefaultValue is DBNull.Value for a parameter with no default; Invoke checks for
			    // that marker on the params slot.
			    parameterValues[i] = parameters[i].DefaultValue;
		    }
		    paramsCollector = null;
		    paramIndex = 0;
	    }
	
	    public void Arg(object arg)
	    {
            // Arguments beyond the last parameter join a trailing string parameter, one space
            // apart ("echo hello there" passes "hello there"); otherwise they are dropped.
            if (paramIndex >= parameters.Length) {
                int last = parameters.Length - 1;
                if (last >= 0 && parameters[last].ParameterType == typeof(string)) {
                    parameterValues[last] = parameterValues[last] + " " + arg;
                }
                return;
            }
		    // paramIndex is never advanced past the params slot, so every later value lands in the
		    // collector.
		    if ( hasVarArg && paramIndex == parameters.Length - 1 ) {
			    // handle a final vararg, conveniently it will be the only arg that ever needs this kind of processing
			    if ( paramsCollector == null ) {
				    paramsCollector = new List<object>();
			    }
			    paramsCollector.Add(arg);
		    } else {
                System.Type retrunType = parameters[paramIndex].ParameterType;
			    // Values already of the right type pass through; others go through
			    // Convert.ChangeType, so "5" for an int parameter becomes 5, and a value that
			    // cannot be converted throws from here.
			    parameterValues[paramIndex] = retrunType.IsInstanceOfType(arg) ? arg : Convert.ChangeType(arg, retrunType);
                paramIndex++;
		    }
	    }
	
	    public object Invoke()
        {
            if ( paramsCollector != null ) {
			    // paramIndex still points at the params slot, so the collected values fill it.
			    parameterValues[paramIndex] = paramsCollector.ToArray();
			    paramsCollector = null;
		    } else if ( hasVarArg && parameterValues[parameters.Length-1] == DBNull.Value ) {
			    // No values were given for the params array, so it gets an empty array of the
			    // declared element type instead of the DBNull marker.
			    parameterValues[parameters.Length-1] = Array.CreateInstance( parameters[parameters.Length-1].ParameterType.GetElementType(), 0 );
		    }
		    try {
			    return method.Invoke(target, parameterValues);
		    } catch ( TargetInvocationException e ) {
			    // Reflection wraps the method's own exception, so its inner message is the one
			    // reported.
			    if ( e.InnerException != null ) {
				    throw new ScriptingException( "Error invoking method " + ReflectionUtil.FormatMethodPretty(method) + ": " + e.InnerException.Message, e.InnerException );
			    } else {
				    throw new ScriptingException( "Error invoking method " + ReflectionUtil.FormatMethodPretty(method) + ": " + e.Message, e );
			    }
		    } catch ( Exception e ) {
			    throw new ScriptingException( "Error invoking method " + ReflectionUtil.FormatMethodPretty(method) + ": " + e.Message, e );
		    }
	    }
    }

}
