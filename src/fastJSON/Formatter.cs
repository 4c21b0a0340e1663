/*
 * Pretty-prints compact JSON text in a single pass over its characters, tracking nesting depth and
 * writing Indent once per level.
 */
using System.Text;

namespace fastJSON {
    internal static class Formatter {
        public static string Indent = "    ";

        public static void AppendIndent(StringBuilder sb, int count) {
            for (; count > 0; --count) {
                sb.Append(Indent);
            }
        }

        public static string PrettyPrint(string input) {
            StringBuilder output = new StringBuilder();
            int depth = 0;
            int length = input.Length;
            char[] chars = input.ToCharArray();

            for (int i = 0; i < length; ++i) {
                char ch = chars[i];

                // Quoted strings are copied as they are, including whitespace and escaped quotes.
                // The loop stops on the closing quote, which then falls through to the switch and
                // is appended by the default case.
                if (ch == '"') {
                    // copy quoted string verbatim
                    bool done = false;
                    while (!done) {
                        output.Append(ch);
                        ch = chars[++i];
                        // A backslash and the character after it are copied together, so an
                        // escaped quote does not end the string.
                        if (ch == '\\') {
                            output.Append(ch);
                            ch = chars[++i];
                        }
                        else if (ch == '"') {
                            done = true;
                        }
                    }
                }

                // Openers start a new line one level deeper, closers step back a level on a new
                // line, and commas break the line at the current depth. For {"a":1}, this gives
                // the brace, an indented "a" : 1 line, then the closing brace.
                switch (ch) {
                    case '{':
                    case '[':

                        output.Append(ch);
                        output.AppendLine();
                        AppendIndent(output, ++depth);
                        break;

                    case '}':
                    case ']':
                        output.AppendLine();
                        AppendIndent(output, --depth);
                        output.Append(ch);
                        break;

                    case ',':
                        output.Append(ch);
                        output.AppendLine();
                        AppendIndent(output, depth);
                        break;

                    case ':':
                        output.Append(" : ");
                        break;

                    default:
                        // Whitespace outside strings is dropped, so any existing formatting in the
                        // input is replaced.
                        if (!char.IsWhiteSpace(ch)) {
                            output.Append(ch);
                        }
                        break;
                }
            }

            return output.ToString();
        }
    }
}
