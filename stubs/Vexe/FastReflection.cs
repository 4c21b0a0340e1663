// Stand-in for the Vexe framework's fast-reflection helpers (Vexe.Extensions): delegates for constructors, methods, fields and properties, built on System.Reflection.
using System;
using System.Reflection;

namespace Vexe.Extensions
{
    public delegate T CtorInvoker<T>(params object[] parameters);

    public delegate TReturn MethodCaller<TTarget, TReturn>(TTarget target, object[] args);

    public delegate TReturn MemberGetter<TTarget, TReturn>(TTarget target);

    public delegate void MemberSetter<TTarget, TValue>(ref TTarget target, TValue value);

    public static class FastReflection
    {
        private const BindingFlags AllInstance = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        private const BindingFlags All = AllInstance | BindingFlags.Static;

        /// <summary>Delegate calling the constructor of type with exactly these parameter types (public or not); throws when there is none.</summary>
        public static CtorInvoker<T> DelegateForCtor<T>(this Type type, params Type[] paramTypes)
        {
            if (type == null)
            {
                throw new ArgumentNullException("type");
            }
            paramTypes = paramTypes ?? Type.EmptyTypes;
            if (type.IsValueType && paramTypes.Length == 0)
            {
                return parameters => (T)Activator.CreateInstance(type);
            }
            ConstructorInfo ctor = type.GetConstructor(AllInstance, null, paramTypes, null);
            if (ctor == null)
            {
                throw new MissingMethodException(type.FullName, ".ctor");
            }
            // The call goes through ConstructorInfo.Invoke, so an exception from the constructor
            // reaches the caller wrapped in TargetInvocationException; Vexe builds these delegates
            // from emitted IL, which lets it through unwrapped.
            return parameters => (T)ctor.Invoke(Arguments(parameters, paramTypes.Length));
        }

        public static CtorInvoker<object> DelegateForCtor(this Type type, params Type[] paramTypes)
        {
            return DelegateForCtor<object>(type, paramTypes);
        }

        public static MethodCaller<TTarget, TReturn> DelegateForCall<TTarget, TReturn>(this MethodInfo method)
        {
            if (method == null)
            {
                throw new ArgumentNullException("method");
            }
            int count = method.GetParameters().Length;
            return (target, args) =>
            {
                // The same holds here: MethodInfo.Invoke wraps whatever the method throws in
                // TargetInvocationException.
                object result = method.Invoke(method.IsStatic ? null : (object)target, Arguments(args, count));
                return result == null ? default(TReturn) : (TReturn)result;
            };
        }

        public static MethodCaller<object, object> DelegateForCall(this MethodInfo method)
        {
            return DelegateForCall<object, object>(method);
        }

        public static MemberGetter<TTarget, TReturn> DelegateForGet<TTarget, TReturn>(this MemberInfo member)
        {
            FieldInfo field = member as FieldInfo;
            if (field != null)
            {
                return target => (TReturn)field.GetValue(field.IsStatic ? null : (object)target);
            }
            PropertyInfo property = member as PropertyInfo;
            if (property != null && property.GetGetMethod(true) != null)
            {
                bool isStatic = property.GetGetMethod(true).IsStatic;
                return target => (TReturn)property.GetValue(isStatic ? null : (object)target, null);
            }
            throw new ArgumentException("Member " + member + " has no getter.");
        }

        public static MemberGetter<object, object> DelegateForGet(this MemberInfo member)
        {
            return DelegateForGet<object, object>(member);
        }

        public static MemberSetter<TTarget, TValue> DelegateForSet<TTarget, TValue>(this MemberInfo member)
        {
            FieldInfo field = member as FieldInfo;
            if (field != null)
            {
                return (ref TTarget target, TValue value) =>
                {
                    object boxed = target;
                    field.SetValue(field.IsStatic ? null : boxed, value);
                    if (!field.IsStatic && typeof(TTarget).IsValueType)
                    {
                        target = (TTarget)boxed;
                    }
                };
            }
            PropertyInfo property = member as PropertyInfo;
            if (property != null && property.GetSetMethod(true) != null)
            {
                bool isStatic = property.GetSetMethod(true).IsStatic;
                return (ref TTarget target, TValue value) =>
                {
                    object boxed = target;
                    property.SetValue(isStatic ? null : boxed, value, null);
                    if (!isStatic && typeof(TTarget).IsValueType)
                    {
                        target = (TTarget)boxed;
                    }
                };
            }
            throw new ArgumentException("Member " + member + " has no setter.");
        }

        public static MemberSetter<object, object> DelegateForSet(this MemberInfo member)
        {
            return DelegateForSet<object, object>(member);
        }

        /// <summary>A null argument array counts as none; otherwise the arguments go through as given.</summary>
        private static object[] Arguments(object[] args, int count)
        {
            if (count == 0 && (args == null || args.Length == 0))
            {
                return null;
            }
            return args;
        }
    }
}
