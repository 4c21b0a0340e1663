/*
 * Turns formula text into postfix tokens in two passes. Tokenize splits the text into numbers,
 * normalized register tokens and single-character operators and parentheses. ToPostfix then checks
 * that operands and operators alternate, reorders them by precedence and rewrites a minus in
 * operand position as "neg". Both passes report bad input by throwing FormatException.
 * CreateFormula catches it, logs the text with the reason and gives the formula an empty token
 * list, so Evaluate then returns 0.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using ZENVORIA.Logging;

namespace BattleTech.Formulas
{
    /// <summary>
    /// Parses formula text (see Formula) into postfix order with the shunting-yard method. Text
    /// that does not parse leaves the formula empty and logs why.
    /// </summary>
    public static class FormulaFactory
    {
        private static readonly ILog logger = Logger.GetLogger("Formulas");

        public static void CreateFormula(Formula formula, string contents)
        {
            try
            {
                // Both passes finish before SetPostfix runs, so a partly parsed list never reaches
                // the formula.
                formula.SetPostfix(ToPostfix(Tokenize(contents)));
            }
            catch (FormatException e)
            {
                logger.LogError(string.Format("Formula '{0}' does not parse: {1}", contents, e.Message));
                // Replaces any earlier parse, so after a failure HasContents is false.
                formula.SetPostfix(new List<string>());
            }
        }

        private static List<string> Tokenize(string text)
        {
            List<string> tokens = new List<string>();
            int i = 0;
            while (i < text.Length)
            {
                char c = text[i];
                if (char.IsWhiteSpace(c))
                {
                    i++;
                }
                else if (char.IsDigit(c) || c == '.')
                {
                    int start = i;
                    // A run of digits and dots becomes one token, so "1.2.3" is read whole and
                    // then rejected by TryParse below, while ".5" is accepted.
                    while (i < text.Length && (char.IsDigit(text[i]) || text[i] == '.'))
                    {
                        i++;
                    }
                    string number = text.Substring(start, i - start);
                    float ignored;
                    if (!float.TryParse(number, NumberStyles.Float, CultureInfo.InvariantCulture, out ignored))
                    {
                        throw new FormatException("bad number " + number);
                    }
                    tokens.Add(number);
                }
                else if (c == '{')
                {
                    int end = text.IndexOf('}', i);
                    int index;
                    // NumberStyles.None allows digits only, so "{}", "{ 1}", "{-1}", a missing '}'
                    // or an index too large for int fail. The index is rewritten, so "{007}"
                    // becomes "{7}", the form Formula.Evaluate reads.
                    if (end < 0 || !int.TryParse(text.Substring(i + 1, end - i - 1), NumberStyles.None, CultureInfo.InvariantCulture, out index))
                    {
                        throw new FormatException("bad register at " + i);
                    }
                    tokens.Add("{" + index.ToString(CultureInfo.InvariantCulture) + "}");
                    i = end + 1;
                }
                else if ("+-*/()".IndexOf(c) >= 0)
                {
                    tokens.Add(c.ToString());
                    i++;
                }
                else
                {
                    throw new FormatException(string.Format("unexpected '{0}' at {1}", c, i));
                }
            }
            return tokens;
        }

        private static int Precedence(string op)
        {
            // "neg" binds tightest (3), then * and / (2); + and - get 1.
            return op == "neg" ? 3 : (op == "*" || op == "/") ? 2 : 1;
        }

        private static List<string> ToPostfix(List<string> tokens)
        {
            List<string> output = new List<string>();
            Stack<string> operators = new Stack<string>();
            // True at the start and after any operator or "(", when the next token must be a
            // number, a register, "(" or a unary minus.
            bool expectOperand = true;
            for (int i = 0; i < tokens.Count; i++)
            {
                string token = tokens[i];
                if (token == "(")
                {
                    // A "(" straight after an operand is rejected, so "2(3)" is an error, not a
                    // product.
                    if (!expectOperand)
                    {
                        throw new FormatException("missing operator before '('");
                    }
                    operators.Push(token);
                }
                else if (token == ")")
                {
                    if (expectOperand)
                    {
                        throw new FormatException("missing operand before ')'");
                    }
                    // Moves operators to the output until the matching "(", which is then
                    // discarded.
                    while (operators.Count > 0 && operators.Peek() != "(")
                    {
                        output.Add(operators.Pop());
                    }
                    if (operators.Count == 0)
                    {
                        throw new FormatException("unbalanced ')'");
                    }
                    operators.Pop();
                }
                else if (token.Length == 1 && "+-*/".IndexOf(token[0]) >= 0)
                {
                    if (expectOperand)
                    {
                        if (token != "-")
                        {
                            throw new FormatException("missing operand before " + token);
                        }
                        // Unary minus does not change expectOperand, so "--2" gives "2 neg neg".
                        // Because "neg" outranks every binary operator, "-{0}+1" becomes "{0} neg
                        // 1 +".
                        operators.Push("neg");
                        continue;
                    }
                    // Using >= pops operators of equal precedence first, which makes them
                    // left-associative. "8-3-2" becomes "8 3 - 2 -", which is 3, not 7.
                    while (operators.Count > 0 && operators.Peek() != "(" && Precedence(operators.Peek()) >= Precedence(token))
                    {
                        output.Add(operators.Pop());
                    }
                    operators.Push(token);
                    expectOperand = true;
                }
                else
                {
                    if (!expectOperand)
                    {
                        // Two operands in a row, such as "2 3", are rejected.
                        throw new FormatException("missing operator before " + token);
                    }
                    output.Add(token);
                    expectOperand = false;
                }
            }
            if (expectOperand)
            {
                // Catches both empty or all-whitespace text and a trailing operator such as "2+".
                throw new FormatException(tokens.Count == 0 ? "empty formula" : "formula ends with an operator");
            }
            while (operators.Count > 0)
            {
                string op = operators.Pop();
                if (op == "(")
                {
                    // A "(" still on the stack was never closed, as in "(1+2".
                    throw new FormatException("unbalanced '('");
                }
                output.Add(op);
            }
            return output;
        }
    }
}
