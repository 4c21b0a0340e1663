using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using ZENVORIA.Data;
using ZENVORIA.Logging;
using Vexe.Extensions;

namespace ZENVORIA.Reflection
{
    /// <summary>
    /// Wraps one resolved method so callers invoke it the same way, whether it is an instance,
    /// static or extension method.
    /// </summary>
    public class MethodInfoHelper
    {
        /// <summary>
        /// If true, the first arg will be treated as the target object
        /// </summary>
        private readonly bool isExtensionMethod;

        private readonly MethodInfo methodInfo;

        private readonly MethodCaller<object, object> methodCaller;

        private static readonly ILog logger = Logger.GetLogger("Data.MemberInfoHelper", LogLevel.Log);

        public MethodInfoHelper(MethodInfo method, bool extensionMethod = false)
        {
            methodInfo = method;
            isExtensionMethod = extensionMethod;
        }

        public bool Initalized
        {
            get { return methodInfo != null; }
        }

        /// <summary>
        /// For us to use CallExtensionMethod, return type must be something... so we override and return null on void return type
        /// </summary>
        /// <param name="target"></param>
        /// <param name="args"></param>
        /// <returns></returns>
        public object Call(object target, params object[] args)
        {
            // For extension methods the target becomes the first argument and the call is made
            // static. So Call(x, a, b) runs M(x, a, b) with a null target, and a null args array
            // still yields { x }.
            object[] targetArgs = args;
            if (isExtensionMethod)
            {
                if (args != null)
                {
                    targetArgs = new object[args.Length + 1];
                    targetArgs[0] = target;
                    Array.Copy(args, 0, targetArgs, 1, args.Length);
                }
                else
                {
                    targetArgs = new object[] { target };
                }
                target = null;
            }

            // Void methods return null, so every call has an object result.
            if (methodInfo.ReturnType == typeof(void))
            {
                if (methodCaller == null)
                {
                    methodInfo.Invoke(target, targetArgs);
                }
                else
                {
                    methodCaller(target, targetArgs);
                }
                return null;
            }
            return methodCaller != null
                ? methodCaller(target, targetArgs)
                : methodInfo.Invoke(target, targetArgs);

        }

        public static MethodInfoHelper GetHelper(Type source, string methodName)
        {

            // Own and inherited methods win over extension methods of the same name.
            MethodInfo result = Utilities.GetMethodComprehensive(methodName, source, null);
            if (result != null)
            {
                return new MethodInfoHelper(result);
            }
            // if we dont find a method below class heirarchy, try extension methods
            result = Utilities.GetExtensionMethod(methodName, source);
            if (result != null)
            {
                return new MethodInfoHelper(result, true);
            }
            // When no method is found, this returns a helper whose Initalized is false, never
            // null.
            return new MethodInfoHelper(null);
        }
    }
}
