using UnityEngine;
using System;
using System.Collections.Generic;
using System.Text;
using System.Reflection;
using ZENVORIA.Scripting.Attributes;
using System.Diagnostics;
using ZENVORIA.Util;

namespace ZENVORIA.Scripting.Reflection {

	/// <summary>
	/// Various helper methods for dealing with System.Reflection
	/// </summary>
	public class ReflectionUtil {

		/// <summary>
		/// Controls how BindMembersByReflection rewrites each final binding name, prefix included.
		/// </summary>
		public enum CaseMode {
			Unmodified,
			ForceLowercase,
			ForceUppercase,
		}

		private static readonly char[] DOT = new char[] { '.' };

		/// <summary>
		/// Binds every member of type that carries ScriptBinding, named as the type-level prefix
		/// plus the member name. Instance methods are bound only when target is given. Instance
		/// properties and fields are always skipped. A later member with the same final name
		/// replaces the earlier binding.
		/// </summary>
		public static void BindMembersByReflection(IBindings bindings, Type type, object target, CaseMode caseMode) {
			if(bindings == null) {
				throw new ArgumentNullException("bindings");
			}
			if(type == null) {
				throw new ArgumentNullException("type");
			}

			string prefix = string.Empty;
			// Type-level attributes are looked up with inherit true; the member-level lookup below
			// passes false.
			object[] attrs = type.GetCustomAttributes(typeof(ScriptBinding), true);
			if(attrs.Length > 0) {
				foreach(object attr in attrs) {
					// A null Name falls back to the full type name. The first attribute with a
					// non-empty name sets the prefix; if every Name is empty, there is no prefix.
					string name = ((ScriptBinding)attr).Name ?? type.FullName;
					if(!string.Equals(name, string.Empty)) {
						prefix = name + ".";
						break;
					}
				}
			}

			foreach(MemberInfo member in type.GetMembers()) {
				foreach(ScriptBinding attr in member.GetCustomAttributes(typeof(ScriptBinding), false)) {
					string name = attr.Name;
					if(string.IsNullOrEmpty(name)) {
						name = member.Name;
					}
					// The prefix is added before case folding, so it is folded too: "Game.Speed"
					// becomes "game.speed" under ForceLowercase.
					name = prefix + name;
					switch(caseMode) {
					case CaseMode.ForceLowercase:
						name = name.ToLowerInvariant();
						break;
					case CaseMode.ForceUppercase:
						name = name.ToUpperInvariant();
						break;
					}

					if(member is MethodInfo) {
						MethodInfo memberMethod = member as MethodInfo;
						// An instance method with no target could never be invoked, so it is
						// skipped without logging.
						if(target == null && !memberMethod.IsStatic) {
							continue;
						}
						bindings[name] = new Binding(attr, new MethodWrapper(memberMethod, target));
					} else if(member is PropertyInfo) {
						PropertyInfo memberProp = member as PropertyInfo;
						MethodInfo getMethod = memberProp.GetGetMethod();
						MethodInfo setMethod = memberProp.GetSetMethod();
						// A property counts as instance if either public accessor is non-static;
						// accessors that are not public come back null and do not count.
						if((getMethod != null && !getMethod.IsStatic) || (setMethod != null && !setMethod.IsStatic)) {
							UnityEngine.Debug.Log("Binding non-static properties is not supported: " + member.DeclaringType.FullName + "." + member.Name);
							continue;
						}
						bindings[name] = new Binding(attr, memberProp);
					} else if(member is FieldInfo) {
						FieldInfo memberField = member as FieldInfo;
						if(!memberField.IsStatic) {
							if(target != null) {
								UnityEngine.Debug.Log("Binding non-static fields is not supported: " + member.DeclaringType.FullName + "." + member.Name);
							}
							continue;
						}
						bindings[name] = new Binding(attr, memberField);
					}
				}
			}
		}

		/// <summary>
		/// Creates a MethodInvoker for a method or delegate
		/// </summary>
		public static MethodInvoker Create(object method) {
			// A bare MethodInfo gets no target, so only static methods can be invoked this way.
			if(method is MethodInfo) {
				return new MethodInvoker((MethodInfo)method, null);
			} else if(method is MethodWrapper) {
				var wrapper = (MethodWrapper)method;
				return new MethodInvoker(wrapper.method, wrapper.target);
			} else if( method is Delegate ) {
				// A delegate is invoked through its own Invoke method, with the delegate itself as
				// the target.
				var method_info = method.GetType().GetMethod("Invoke");
				return new MethodInvoker(method_info, method);
			} else {
				throw new ScriptingException("Cannot invoke object: " + method);
			}
		}

		private static readonly Type StringType = typeof(string);
		private static readonly Type StringArrayType = typeof(string[]);

		/// <summary>
		/// Creates a pretty printed version of the method signature
		/// </summary>
		public static String FormatMethodPretty(MethodInfo method) {
			StringBuilder buf = new StringBuilder(300);
			buf.Append(method.DeclaringType.Name);
			buf.Append('.');
			buf.Append(method.Name);
			buf.Append('(');
			ParameterInfo[] parameters = method.GetParameters();
			for(int i = 0; i < parameters.Length; i++) {
				if(i > 0) {
					buf.Append(", ");
				}
				// Uses the full type name, e.g. "Game.SetSpeed(System.Single speed)".
				buf.Append(parameters[i].ParameterType.ToString());
				buf.Append(' ');
				buf.Append(parameters[i].Name);
			}
			buf.Append(')');
			return buf.ToString();
		}

		/// <summary>
		/// Finds any items in the given array of Types that have the given attribute declared on their Type.
		/// </summary>
		public static IEnumerable<Type> TypesWithAttribute(Type[] types, bool includeNestedTypes, Type attributeType) {
			if(types != null && types.Length > 0) {
				foreach(Type type in types) {
					if(type.IsDefined(attributeType, true)) {
						yield return type;
					}
					if(includeNestedTypes) {
						Type[] nestedTypes = type.GetNestedTypes(BindingFlags.Static | BindingFlags.Public);
						foreach(Type matchingType in TypesWithAttribute(nestedTypes, includeNestedTypes, attributeType)) {
							yield return matchingType;
						}
					}
				}
			}
		}

		/// <summary>
		/// Finds any types in the AppDomain that have the given attribute Type declared on them.
		/// </summary>
		public static IEnumerable<Type> TypesWithAttributeInAppDomain(Type attributeType) {
			foreach(Assembly assembly in AppDomain.CurrentDomain.GetAssemblies()) {
				Type[] types = ReflectionExtensions.GetTypesSafe(assembly);
				foreach(Type matchingType in TypesWithAttribute(types, true, attributeType)) {
					yield return matchingType;
				}
			}
		}

		/// <summary>
		/// Finds any types in the AppDomain that have the given attribute Type declared on them.
		/// </summary>
		public static IEnumerable<Type> TypesWithAttributeInAppDomain<T>() where T : Attribute {
			return TypesWithAttributeInAppDomain(typeof(T));
		}

		/// <summary>
		/// Finds any types that inherit from the given type
		/// </summary>
		/// <param name="parentType"></param>
		/// <returns></returns>
		public static IEnumerable<Type> TypesInheritingFrom(Type parentType) {
			foreach(Assembly assembly in AppDomain.CurrentDomain.GetAssemblies()) {
				Type[] types = ReflectionExtensions.GetTypesSafe(assembly);
				foreach(Type type in types) {
					// IsAssignableFrom is also true for parentType itself and for types
					// implementing it when it is an interface.
					if(parentType.IsAssignableFrom(type)) {
						yield return type;
					}
				}
			}
		}

		public static IEnumerable<Type> TypesInheritingFrom<T>() {
			return TypesInheritingFrom(typeof(T));
		}

		/// <summary>
		/// Walks a dotted path such as "player.stats.hp". Each segment before the last is read as a
		/// property or field, and obj is replaced with its value. Returns the member for the last
		/// segment, with obj left as the object that owns it. Overloaded names use whichever member
		/// GetMember lists first.
		/// </summary>
		public static MemberInfo TraverseMembers(ref System.Object obj, String name) {
			MemberInfo member = null;
			String[] names = name.Split(DOT);
			foreach(String part in names) {
				if(member != null) {
					if(member is PropertyInfo) {
						PropertyInfo pi = member as PropertyInfo;
						obj = pi.GetValue(obj, null);
					} else if(member is FieldInfo) {
						FieldInfo fi = member as FieldInfo;
						obj = fi.GetValue(obj);
					} else {
						throw new MemberAccessException("Can't read member '" + member.Name + "' traversing '" + name + "'");
					}
				}

				// A null intermediate value throws NullReferenceException here.
				Type type = obj.GetType();
				MemberInfo[] mi = type.GetMember(part);
				if(mi.Length == 0) {
					throw new MemberAccessException("Cannot find member '" + part + "' traversing '" + name + "' from " + obj);
				}
				member = mi[0];
			}
			if(member == null) {
				throw new MemberAccessException("Cannot find member '" + name + "' in " + obj);
			}
			return member;
		}


		public static object GetValue(object obj, string name) {
			return obj;
		}

		/// <summary>
		/// Finds the MemberInfo for the fully-qualified name given.
		/// </summary>
		public static MemberInfo GetMemberInfo(string name, BindingFlags bindingFlags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static) {
			if(string.IsNullOrEmpty(name)) {
				throw new ArgumentNullException("name");
			}
			int lastDot = name.LastIndexOf('.');
			// lastDot == 0 would mean an empty type name, as in ".Volume".
			if(lastDot <= 0) {
				throw new ArgumentException("Invalid fully-qualified member name: " + name, "name");
			}

			// Split the full name, get a type, then see if the member name exists in the type.
			string memberName = name.Substring(lastDot + 1);
			string typename = name.Substring(0, lastDot);
			Type type = Type.GetType(typename, false);
			if(type == null) {
				return null;
			}
			MemberInfo[] members = type.GetMember(memberName, bindingFlags);
			if(members.Length == 0) {
				return null;
			}
			return members[0];
		}

		/// <summary>
		/// Shortcut for getting the value of a static field or property.
		/// </summary>
		public static object GetValue(MemberInfo member) {
			return GetValue(null, member);
		}

		/// <summary>
		/// Pulls the value out of a nonstatic MemberInfo.
		/// </summary>
		public static object GetValue(object target, MemberInfo member) {
			if(member == null) {
				throw new ArgumentNullException("member");
			}
			if(member is PropertyInfo) {
				PropertyInfo prop = member as PropertyInfo;
				if(!prop.CanRead) {
					throw new ArgumentException("Cannot read property: " + member.DeclaringType.Name + "." + member.Name);
				}
				// A null target reads a static property; an instance property needs its owning
				// object.
				return prop.GetValue(target, null);
			} else if(member is FieldInfo) {
				FieldInfo field = member as FieldInfo;
				return field.GetValue(target);
			} else {
				throw new ArgumentException("cannot read member: " + member.DeclaringType.Name + "." + member.Name);
			}
		}

		/// <summary>
		/// Shortcut to set the value of a static field or property to the given value.
		/// </summary>
		public static void SetValue(MemberInfo member, object value) {
			SetValue(null, member, value);
		}

		/// <summary>
		/// Sets the value in a nonstatic MemberInfo.
		/// </summary>
		public static void SetValue(object target, MemberInfo member, object value) {
			if(member == null) {
				throw new ArgumentNullException("member");
			}
			if(member is PropertyInfo) {
				PropertyInfo prop = member as PropertyInfo;
				if(!prop.CanWrite) {
					throw new ArgumentException("Cannot write property: " + member.DeclaringType.Name + "." + member.Name);
				}
				// Convert.ChangeType turns "3" into 3 for an int property. Passing null for a
				// value type throws InvalidCastException.
				prop.SetValue(target, Convert.ChangeType(value, prop.PropertyType), null);
			} else if(member is FieldInfo) {
				FieldInfo field = member as FieldInfo;
				field.SetValue(target, Convert.ChangeType(value, field.FieldType));
			} else {
				throw new ArgumentException("cannot write member: " + member.DeclaringType.Name + "." + member.Name);
			}
		}

		/// <summary>
		/// Shortcut for getting the value of a static field or property.
		/// </summary>
		public static object GetValue(string name) {
			MemberInfo member = GetMemberInfo(name, BindingFlags.Static | BindingFlags.Public);
			if(member == null) {
				throw new ArgumentException("unknown member: " + name, "name");
			}
			return GetValue(null, member);
		}

		/// <summary>
		/// Shortcut to set the value of a static field or property to the given value.
		/// </summary>
		public static void SetValue(string name, object value) {
			MemberInfo member = GetMemberInfo(name, BindingFlags.Static | BindingFlags.Public);
			if(member == null) {
				throw new ArgumentException("unknown member: " + name, "name");
			}
			SetValue(null, member, value);
		}

		/// <summary>
		/// Invokes a method object that has been loaded into a context.
		/// </summary>
		/// <param name="command">
		/// A <see cref="MethodInfo"/> or <see cref="MethodWrapper"/> object, or a delegate (unbound method reference).
		/// </param>
		/// <param name="args">
		/// A <see cref="IEnumerable<System.String>"/>
		/// </param>
		/// <returns>
		/// A <see cref="System.Object"/>
		/// </returns>
		public static object InvokeMethod(object command, IEnumerable<string> args) {
			if(command is MethodInfo) {
				return InvokeMethod((MethodInfo)command, null, args);
			} else if(command is MethodWrapper) {
				var wrapper = (MethodWrapper)command;
				return InvokeMethod(wrapper.method, wrapper.target, args);
			} else if( command is Delegate ) {
				var method_info = command.GetType().GetMethod("Invoke");
				return InvokeMethod(method_info, command, args);
			} else {
				throw new ScriptingException("Cannot invoke object: " + command);
			}
		}

		/// <summary>
		/// Invokes the specified method, if the targetObject is null and the method is
		/// not static, an exception will be thrown. Arguments will be automatically converted
		/// to an appropriate types, supports varargs for methods that declare a trailing
		/// parameter: 
		///     public static void MyMethod(Dictionary{string, int} foo, params string[] text) { .. }
		/// </summary>
		public static object InvokeMethod(MethodInfo method, object target, IEnumerable<string> args) {
			// Arguments are consumed in parameter order. A missing argument uses the parameter's
			// default value, otherwise it throws. Surplus arguments beyond the parameter list are
			// not passed.
			if(target == null && !method.IsStatic) {
				throw new ScriptingException("attempt to invoke non-static method without target object");
			}
			ParameterInfo[] parameters = method.GetParameters();
			IEnumerator<string> iter = args.GetEnumerator();
			object[] cargs = new object[parameters.Length];
			for(int i = 0; i < parameters.Length; i++) {
				ParameterInfo param = parameters[i];
				if(param.IsOut || param.IsRetval) {
					throw new ScriptingException("Out or Retval parameters are not supported: " + FormatMethodPretty(method));
				}
				// Only a trailing params parameter is varargs. It takes all remaining arguments,
				// possibly none: "3 x y" against (int n, params string[] rest) gives n = 3 and
				// rest = {"x", "y"}.
				bool forVarargs = i == parameters.Length - 1 && param.IsDefined(typeof(ParamArrayAttribute), true);
				if(!forVarargs && !iter.MoveNext()) {
					// DBNull.Value marks a parameter that declares no default.
					if(param.DefaultValue != System.DBNull.Value) {
						cargs[i] = param.DefaultValue;
						continue;
					}
					throw new ScriptingException("Not enough arguments to: " + FormatMethodPretty(method));
				}
				Type ptype = param.ParameterType;
				try {
					if(forVarargs) {
						if(ptype == StringArrayType) {
							List<string> varargs = new List<string>();
							while(iter.MoveNext()) {
								varargs.Add(iter.Current);
							}
							cargs[i] = varargs.ToArray();
						} else {
							throw new ScriptingException("Non-string varargs not supported for parameter '" + param.Name + "' of method: " + FormatMethodPretty(method));
						}
					} else if(ptype == StringType) {
						cargs[i] = iter.Current;
					} else {
						// Convert.ChangeType parses with the current culture, so the decimal
						// separator in "1.5" depends on it.
						cargs[i] = Convert.ChangeType(iter.Current, ptype);
					}
				} catch(Exception e) {
					throw new ScriptingException(
						"Cannot convert argument to " + ptype.Name + " (" + e.Message + "): " + iter.Current, e);
				}
			}
			try {
				return method.Invoke(target, cargs);
			} catch(TargetInvocationException e) {
				if(e.InnerException != null) {
					throw new ScriptingException(
						"Error invoking method " + FormatMethodPretty(method) + ": " + e.InnerException.Message, e.InnerException);
				}
				throw new ScriptingException(
					"Error invoking method " + FormatMethodPretty(method) + ": " + e.Message, e);
			} catch(Exception e) {
				throw new ScriptingException(
						"Error invoking method " + FormatMethodPretty(method) + ": " + e.Message, e);
			}
		}
	}
}
