/*
 * Keeps named script bindings in two fixed scope levels, 100 and 200, each backed by its own
 * IBindings. Lookups that give no scope walk the array in order, so a name bound in scope 100
 * hides the same name in scope 200. Entries are stored as Binding wrappers, and reads hand back
 * their BoundObject. The text writer, reader and error writer start as the console streams and are
 * only held here for callers.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Reflection;

using ZENVORIA.Scripting;
using ZENVORIA.Scripting.Attributes;
using ZENVORIA.Scripting.Reflection;

namespace ZENVORIA.Scripting {
	/// <summary>A basic IScriptContext implementation.</summary>
	public class ScriptContext : IScriptContext {
		protected struct BindingPair {
			public int scope;
			public IBindings bindings;
		}

		/// <summary>
		/// Index order is search order: the constructor puts scope 100 at index 0 and scope 200 at
		/// index 1.
		/// </summary>
		protected BindingPair[] scopedBindings;
		protected System.IO.TextWriter writer = Console.Out;
		protected System.IO.TextReader reader = Console.In;
		protected System.IO.TextWriter errorWriter = Console.Error;

		public ScriptContext() {
			scopedBindings = new BindingPair[ 2 ];
			scopedBindings[ 0 ] = new BindingPair{ scope = 100, bindings = new BindingsDictionary() };
			scopedBindings[ 1 ] = new BindingPair{ scope = 200, bindings = new BindingsDictionary() };
		}

		public object GetAttribute(string name) {
			for(int i = 0; i < scopedBindings.Length; i ++ ) {
				Binding found;
				// The first match wins, so scope 100 shadows 200 for a shared name; a name found
				// nowhere gives null.
				if(scopedBindings[ i ].bindings.TryGetValue(name, out found)) {
					return found.BoundObject;
				}
			}
			return null;
		}

		public object GetAttribute(string name, int scope) {
			for(int i = 0; i < scopedBindings.Length; i ++ ) {
				Binding found;
				if(scopedBindings[ i ].scope == scope && scopedBindings[ i ].bindings.TryGetValue(name, out found)) {
					return found.BoundObject;
				}
			}
			return null;
		}

		public int GetAttributesScope(string name) {
			for(int i = 0; i < scopedBindings.Length; i ++ ) {
				if(scopedBindings[ i ].bindings.ContainsKey(name)) {
					return scopedBindings[ i ].scope;
				}
			}
			// -1 means the name is bound in no scope.
			return -1;
		}

		public object RemoveAttribute(string name, int scope) {
			IBindings bindings = GetBindings(scope);
			if(bindings == null) {
				// An unknown scope throws here, while a known scope that lacks the name just
				// returns null.
				throw new NullReferenceException("Scope does not exist: " + scope);
			}
			Binding found = null;
			if(bindings.TryGetValue(name, out found)) {
				bindings.Remove(name);
				return found.BoundObject;
			}
			return null;
		}

		public void SetAttribute(string name, object value, int scope) {
			IBindings bindings = GetBindings(scope);
			if(bindings == null) {
				throw new NullReferenceException("Scope does not exist: " + scope);
			}

			// A ready Binding is stored as given; a property, field or MethodWrapper is wrapped in
			// a Binding whose ScriptBinding carries the same name; any other value type is
			// refused.
			if(value is Binding) {
				bindings[name] = value as Binding;
			} else if(value is System.Reflection.PropertyInfo) {
				bindings[name] = new Binding(new ScriptBinding(name), value as System.Reflection.PropertyInfo);
			} else if(value is System.Reflection.FieldInfo) {
				bindings[name] = new Binding(new ScriptBinding(name), value as System.Reflection.FieldInfo);
			} else if(value is MethodWrapper) {
				bindings[name] = new Binding(new ScriptBinding(name), (MethodWrapper)value);
			} else {
				throw new ArgumentException("not a supported type", "value");
			}
		}

		public System.Collections.Generic.IEnumerable<int> GetScopes() {
			// The caller gets a new list in the order 100, 200, so changing it leaves the scopes
			// untouched.
			List<int> scopes = new List<int>();
			for(int i = 0; i < scopedBindings.Length; i ++ ) {
				scopes.Add(scopedBindings[ i ].scope);
			}
			return scopes;
		}

		public IBindings GetBindings(int scope) {
			for(int i = 0; i < scopedBindings.Length; i ++ ) {
				if(scopedBindings[ i ].scope == scope) {
					return scopedBindings[ i ].bindings;
				}
			}
			return null;
		}


		public void SetBindings(IBindings bindings, int scope) {
			// Only scope 100 refuses a null replacement. The set of levels never grows, so an
			// unknown scope number throws below.
			if( bindings == null && scope == 100 ) {
				throw new ArgumentNullException( "bindings" );
			}

			for(int i = 0; i < scopedBindings.Length; i ++ ) {
				if(scopedBindings[ i ].scope == scope) {
					scopedBindings[ i ].bindings = bindings;
					return;
				}
			}
			throw new InvalidOperationException("Scope level is not well-defined:" + scope);
		}

		#region Extra Features 

		public TextWriter Writer {
			get {
				return writer;
			}
			set {
				// Assigning null falls back to the console stream.
				writer = value == null ? Console.Out : value;
			}
		}

		public TextReader Reader {
			get {
				return reader;
			}
			set {
				reader = value == null ? Console.In : value;
			}
		}

		public TextWriter ErrorWriter {
			get {
				return errorWriter;
			}
			set {
				errorWriter = value == null ? Console.Error : value;
			}
		}

		#endregion 
	}
}
