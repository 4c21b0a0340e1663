/*
 * Exception for scripting errors that can carry a source file and line number. Without a location,
 * the file stays null and the line stays -1, so ToString gives e.g. "[ScriptingException] in :-1:
 * Unknown command: foo".
 */
using System;

namespace ZENVORIA.Scripting {
	/// <summary>
	/// Base exception class for scripting and supporting features.
	/// </summary>
	public class ScriptingException : Exception {
		private string file;
		private int lineno = -1;

		public ScriptingException(string message) : base(message) {
		}

		public ScriptingException(string message, string file, int lineno) : base(message) {
			this.file = file;
			this.lineno = lineno;
		}

		public ScriptingException(string message, Exception innerException) : base(message, innerException) {
		}

		public ScriptingException(string message, string file, int lineno, Exception innerException) : base(message, innerException) {
			this.file = file;
			this.lineno = lineno;
		}

		public override string ToString() {
			return string.Format("[ScriptingException] in {1}:{2}: {0}", Message, file, lineno);
		}
	}
}
