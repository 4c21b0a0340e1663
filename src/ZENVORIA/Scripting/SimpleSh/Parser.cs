/*
 * Turns SimpleSh text into a tree of evaluables. _NextToken is a character state machine: each
 * call returns one token, "" at the end of a line that had tokens, or null at the end of input.
 * ParseLine uses these markers to build a VariableSet for "name=value" or "name = value", or an
 * ExecuteCommand from the line's words. Each word, and each raw assignment value, goes through
 * ParseForExpansions.
 */
using System;
using System.Text;

using ZENVORIA.Scripting;

namespace ZENVORIA.Scripting.SimpleSh {
	public struct Parser {
		enum State {
			Whitespace,
			Word,
			String,
			StringEscape,
			Expansion,
			Comment
		}

		enum ExpansionState {
			Default,
			Dollar,
			Unbracketed, // variable name terminated by whitespace
			Bracketed
		}


		private int lineNum, pos, len;
		private string source;
		private State state;
		private StringBuilder token;

		/// <summary>
		/// The count of tokens on the current line decides whether a newline ends a command
		/// (returning "") or is skipped as blank, and whether '=' ends a word.
		/// </summary>
		private int lineTokens;

		/// <summary>
		/// A null source counts as empty, so ParseBlock yields an empty Block. Copies of this
		/// struct keep their own position but share the token builder.
		/// </summary>
		public Parser(string source) {
			this.source = source == null ? string.Empty : source;
			this.pos = 0;
			this.lineNum = 0;
			len = this.source.Length;
			this.state = State.Whitespace;
			lineTokens = 0;
			this.token = new StringBuilder();
		}

		public Block ParseBlock() {
			Block block = new Block();
			IEvaluable line;
			while((line = ParseLine()) != null) {
				block.statements.Add(line);
			}
			return block;
		}

		public IEvaluable ParseLine() {
			if(pos >= len) {
				return null;
			}
			string firstWord = NextToken();
			if(firstWord == null) {
				// only blank or comment lines were left
				return null;
			}
			// For "x=5" the tokenizer returns "x=" and the rest of the line, "5", becomes the
			// value; for "x = 5" the second token is "=" instead.
			if(firstWord.EndsWith("=")) {
				// force an set here
				string variableName = firstWord.Substring(0, firstWord.Length - 1);
				string valueSpec = NextRestOfLine();
				VariableSet vset = new VariableSet();
				vset.variableName = variableName;
				vset.value = ParseForExpansions(valueSpec);
				return vset;
			}

			string variableNameFirstWord = firstWord;
			firstWord = NextToken();
			if("=".Equals(firstWord)) {
				// assignment
				string valueSpec = NextRestOfLine();
				VariableSet vset = new VariableSet();
				vset.variableName = variableNameFirstWord;
				vset.value = ParseForExpansions(valueSpec);
				return vset;

			} else if(string.IsNullOrEmpty(firstWord)) {
				// single command then 
				ExecuteCommand cmd = new ExecuteCommand();
				// A second token of "" or null means the line held one word.
				cmd.args = new IEvaluable[ 1 ];
				cmd.args[ 0 ] = ParseForExpansions(variableNameFirstWord);
				return cmd;

			} else {
				// command with args
				System.Collections.Generic.List<IEvaluable> args = new System.Collections.Generic.List<IEvaluable>();
				args.Add(ParseForExpansions(variableNameFirstWord));
				do {
					args.Add(ParseForExpansions(firstWord));
					firstWord = NextToken();
				} while(!string.IsNullOrEmpty(firstWord));
				ExecuteCommand cmd = new ExecuteCommand();
				cmd.args = args.ToArray();
				return cmd;
			}
		}

		/// <summary>
		/// A lone part is returned by itself. For example, "a$x b" gives literal "a", variable x
		/// and literal " b", and "${n}!" gives variable n and then "!".
		/// </summary>
		public static IEvaluable ParseForExpansions(string str) {
			ConcatenateString cs = new ConcatenateString();
			ExpansionState state = ExpansionState.Default;
			int mark = 0;
			// len is the last index here, so "" gives -1 and skips the loop.
			int len = str.Length - 1;
			for(int i = 0; i <= len; i ++ ) {
				char ch = str[ i ];
				switch(state) {
				case ExpansionState.Default:
					if(ch == '$') {
						if(i == 0 || str[ i - 1 ] != '\\') {
							// found an expansion start
							if(mark < i) {
								cs.parts.Add(new LiteralValue(str.Substring(mark, i - mark)));
							}
							state = ExpansionState.Dollar;
							mark = i + 1;
						} else {
							// don't expand: keep the text before the backslash, drop the backslash
							if(mark < i - 1) {
								// For "a\$x" this keeps "a" and drops the backslash; mark moves to
								// the '$', so "$x" stays literal.
								cs.parts.Add(new LiteralValue(str.Substring(mark, i - 1 - mark)));
							}
							mark = i;
						}
					}
					break;
				case ExpansionState.Dollar:
					if(ch == '{' ) {
						// bracketed expansion
						mark = i + 1;
						state = ExpansionState.Bracketed;
					} else if(char.IsWhiteSpace(ch)) {
						state = ExpansionState.Default;
						// Moving mark back onto the '$' keeps it in the literal, so "$ x" stays
						// plain text.
						mark = i -1;
						continue;
					} else {
						// expand till whitespace
						mark = i;
						state = ExpansionState.Unbracketed;
					}
					break;
				case ExpansionState.Unbracketed:
					if(char.IsWhiteSpace(ch) || i == len) {
						// A whitespace end is not part of the name and stays in the text.
						bool spaceEnd = char.IsWhiteSpace(ch);
						// For "$ab", i reaches len on 'b', so one is added to the length to take
						// "ab".
						cs.parts.Add(new VariableGet(str.Substring(mark, i - mark + (spaceEnd ? 0 : 1))));
						state = ExpansionState.Default;
						mark = spaceEnd ? i : i + 1;
					}
					break;
				case ExpansionState.Bracketed:
					if(ch == '}' || i == len) {
						cs.parts.Add(new VariableGet(str.Substring(mark, i - mark)));
						state = ExpansionState.Default;
						mark = i + 1;
					}
					break;
				}
			}
			if(state == ExpansionState.Dollar) {
				// it was a $ at the end of an input before
				// reaching whitespace or '{'
				state = ExpansionState.Default;
				// Placing mark on the last index keeps a trailing '$' as text: "a$" gives "a" and
				// "$".
				mark = len;
			}
			if(state == ExpansionState.Unbracketed) {
				// a one-character name at the end of the text
				cs.parts.Add(new VariableGet(str.Substring(mark)));
			}
			if(state == ExpansionState.Default && mark <= len) {
				cs.parts.Add(new LiteralValue(str.Substring(mark)));
			}
			if(cs.parts.Count == 1) {
				return cs.parts[ 0 ];
			} else {
				return cs;
			}
		}

		/// <summary>
		/// Returns raw text up to the next newline, which it consumes; quotes and comments are not
		/// processed here.
		/// </summary>
		public string NextRestOfLine() {
			int start = pos;
			lineTokens = 0;
			while(pos < len) {
				char ch = source[ pos ++ ];
				if(ch == '\n') {
					return source.Substring(start, (pos - start - 1));
				}
			}
			return source.Substring(start);
		}

		public string NextToken() {
			string token = _NextToken();
			return token;
		}

		public string _NextToken() {
			// State carries over between calls, so a quote that ends a word makes the next token a
			// string.
			token.Length = 0;
			while(pos < len) {
				char ch = source[ pos ++ ];
				switch(state) {
				case State.Whitespace:
					if(ch == '"') {
						state = State.String;
					} else if(ch == '\n') {
						lineNum ++;
						if(lineTokens > 0) {
							lineTokens = 0;
							return string.Empty;
						} // else empty line, move on
					} else if(ch == '#') {
						state = State.Comment;
					} else if(!char.IsWhiteSpace(ch)) {
						state = State.Word;
						token.Append(ch);
					} // else: still whitespace
					break;
				case State.Comment:
					if(ch == '\n') {
						state = State.Whitespace;
						lineNum ++;
						if(lineTokens > 0) {
							// a comment after a command still ends its line
							lineTokens = 0;
							return string.Empty;
						}
					} // else still comment
					break;
				case State.Word:
					if(ch == '\n') {
						pos --; // put back the newline for next while
						state = State.Whitespace;
						lineTokens ++;
						return token.ToString();
					} else if(char.IsWhiteSpace(ch)) {
						state = State.Whitespace;
						lineTokens ++;
						return token.ToString();
					} else if(ch == '=' && lineTokens == 0) {
						token.Append(ch);
						state = State.Whitespace;
						lineTokens ++;
						return token.ToString();
					} else if(ch == '"') {
						state = State.String;
						lineTokens ++;
						return token.ToString();
					} else {
						token.Append(ch);
					}
					break;
				case State.String:
					if(ch == '"') {
						state = State.Whitespace;
						lineTokens ++;
						return token.ToString();
					} else if(ch == '\\') {
						state = State.StringEscape;
					} else {
						token.Append(ch);
					}
					break;
				case State.StringEscape:
					switch(ch) {
					case 'n':
						token.Append('\n');
						break;
					case 'b':
						token.Append('\b');
						break;
					case '\\':
						token.Append('\\');
						break;
					case '"':
						token.Append('\"');
						break;
					case '0':
						token.Append('\0');
						break;
					case 'a':
						token.Append('\a');
						break;
					case 'f':
						token.Append('\f');
						break;
					case 'r':
						token.Append('\r');
						break;
					case 't':
						token.Append('\t');
						break;
					case 'v':
						token.Append('\v');
						break;
					// Unknown escapes keep the backslash, so a quoted \$x reaches
					// ParseForExpansions unexpanded.
					default:
						token.Append('\\');
						token.Append(ch);
						break;
					}
					state = State.String;
					break;
				}
			}
			if(state == State.String) {
				throw new System.FormatException("Encountered EOF while looking for '\"'");
			}

			// A pending word is returned at end of input; otherwise null tells ParseLine nothing
			// is left.
			if(token.Length > 0) {
				lineTokens ++;
				return token.ToString();
			} else {
				return null;
			}
		}
	}
}
