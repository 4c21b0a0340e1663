/*
 * Reads streams into byte arrays and finds methods through reflection. GetMethodComprehensive
 * walks a type and its base classes, and for an interface also its inherited interfaces, matching
 * by name and, when given, exact parameter types through ParametersMatch. GetExtensionMethod scans
 * every type of every loaded assembly, using GetLoadableTypes so a partly broken assembly still
 * yields its good types, and returns the first extension method whose first parameter accepts the
 * type.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace ZENVORIA
{
    /// <summary>
    /// Stream and reflection helpers of the framework.
    /// </summary>
    public static class Utilities
    {
        /// <summary>
        /// DeclaredOnly lets each step of the base-class walk see only the methods declared on that
        /// class, so a derived declaration is met before any base one.
        /// </summary>
        private const BindingFlags AllMethods = BindingFlags.Instance | BindingFlags.Static |
            BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        /// <summary>
        /// Every byte left in the stream.
        /// </summary>
        public static byte[] ReadToEnd(Stream stream)
        {
            MemoryStream memory = stream as MemoryStream;
            // MemoryStream.ToArray returns the whole content whatever the position, so this
            // shortcut is taken only at position 0; otherwise the copy below starts from the
            // current position, and a fully read stream gives an empty array.
            if (memory != null && memory.Position == 0)
            {
                return memory.ToArray();
            }
            using (MemoryStream copy = new MemoryStream())
            {
                stream.CopyTo(copy);
                return copy.ToArray();
            }
        }

        /// <summary>
        /// The method called name on type or its bases, public or not, instance or static; with
        /// parameterTypes, only one whose parameters are exactly those. The most derived match
        /// wins; null when there is none.
        /// </summary>
        public static MethodInfo GetMethodComprehensive(string name, Type type, Type[] parameterTypes)
        {
            for (Type t = type; t != null; t = t.BaseType)
            {
                foreach (MethodInfo method in t.GetMethods(AllMethods))
                {
                    // With parameterTypes null the first same-named method at the most derived
                    // level wins, and GetMethods promises no order, so among overloads the pick is
                    // not fixed.
                    if (method.Name == name && !method.IsGenericMethodDefinition
                        && (parameterTypes == null || ParametersMatch(method, parameterTypes)))
                    {
                        return method;
                    }
                }
            }
            // An interface has no BaseType and its own GetMethods leaves out members of base
            // interfaces, so those are searched here in GetInterfaces order.
            if (type != null && type.IsInterface)
            {
                foreach (Type inherited in type.GetInterfaces())
                {
                    MethodInfo method = GetMethodComprehensive(name, inherited, parameterTypes);
                    if (method != null)
                    {
                        return method;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// The assembly's types; when some can't load, those that did.
        /// </summary>
        public static IEnumerable<Type> GetLoadableTypes(Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                List<Type> types = new List<Type>();
                // The exception's Types holds null for each type that failed to load; only the
                // non-null entries are kept.
                foreach (Type type in e.Types)
                {
                    if (type != null)
                    {
                        types.Add(type);
                    }
                }
                return types;
            }
        }

        /// <summary>
        /// An extension method called name, from any loaded assembly, whose first parameter takes
        /// type; null when there is none.
        /// </summary>
        public static MethodInfo GetExtensionMethod(string name, Type type)
        {
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                foreach (Type t in GetLoadableTypes(assembly))
                {
                    // A C# static class appears to reflection as both sealed and abstract;
                    // extension classes must also be non-generic and non-nested and carry
                    // ExtensionAttribute, so other types are skipped.
                    if (!t.IsSealed || !t.IsAbstract || t.IsGenericType || t.IsNested
                        || !t.IsDefined(typeof(ExtensionAttribute), false))
                    {
                        continue;
                    }
                    foreach (MethodInfo method in t.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                    {
                        if (method.Name != name || method.IsGenericMethodDefinition
                            || !method.IsDefined(typeof(ExtensionAttribute), false))
                        {
                            continue;
                        }
                        ParameterInfo[] parameters = method.GetParameters();
                        // IsAssignableFrom lets a base or interface parameter match, so a method
                        // extending IEnumerable<int> is found for List<int>; the first hit in
                        // assembly and type order wins.
                        if (parameters.Length > 0 && parameters[0].ParameterType.IsAssignableFrom(type))
                        {
                            return method;
                        }
                    }
                }
            }
            return null;
        }

        private static bool ParametersMatch(MethodInfo method, Type[] parameterTypes)
        {
            ParameterInfo[] parameters = method.GetParameters();
            if (parameters.Length != parameterTypes.Length)
            {
                return false;
            }
            for (int i = 0; i < parameters.Length; i++)
            {
                // Types must be equal, not merely assignable: a parameter of type object does not
                // match a requested string.
                if (parameters[i].ParameterType != parameterTypes[i])
                {
                    return false;
                }
            }
            return true;
        }
    }
}
