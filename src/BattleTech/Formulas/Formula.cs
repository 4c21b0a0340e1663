using System;
using System.Collections.Generic;
using System.Globalization;

namespace BattleTech.Formulas
{
    /// <summary>
    /// An arithmetic formula over registers: numbers, registers written {0}, {1} ..., the operators
    /// + - * / with the usual precedence, unary minus and parentheses. FormulaFactory parses the text
    /// into postfix order; the bindings say which game value fills each register (FormulaContext),
    /// and Evaluate computes the result. A register holding text counts as its number when it
    /// parses as one, else as 0.
    /// </summary>
    public class Formula
    {
        public List<BindingPair> bindings;

        private readonly List<string> postfix = new List<string>();

        private readonly Dictionary<int, object> registers = new Dictionary<int, object>();

        public Formula()
        {
        }

        /// <summary>True once a formula text has been parsed into it.</summary>
        public bool HasContents
        {
            get { return this.postfix.Count > 0; }
        }

        /// <summary>
        /// Adds the binding as the next register: the first binding fills {0}, the second {1} ...
        /// </summary>
        public void AddBindingPair(BindingPair pair)
        {
            if (this.bindings == null)
            {
                this.bindings = new List<BindingPair>();
            }
            pair.registerIndex = this.bindings.Count;
            this.bindings.Add(pair);
        }

        public void SetRegister(int index, object value)
        {
            this.registers[index] = value;
        }

        public object GetRegister(int index)
        {
            object value;
            return this.registers.TryGetValue(index, out value) ? value : null;
        }

        internal void SetPostfix(List<string> tokens)
        {
            this.postfix.Clear();
            this.postfix.AddRange(tokens);
        }

        /// <summary>
        /// Computes the formula with the current register values; an empty formula gives 0.
        /// </summary>
        public float Evaluate()
        {
            if (!this.HasContents)
            {
                return 0f;
            }
            Stack<float> stack = new Stack<float>();
            for (int i = 0; i < this.postfix.Count; i++)
            {
                string token = this.postfix[i];
                switch (token)
                {
                    case "+":
                    case "-":
                    case "*":
                    case "/":
                    {
                        float right = stack.Pop();
                        float left = stack.Pop();
                        stack.Push(token == "+" ? left + right : token == "-" ? left - right : token == "*" ? left * right : left / right);
                        break;
                    }
                    case "neg":
                        stack.Push(-stack.Pop());
                        break;
                    default:
                        if (token[0] == '{')
                        {
                            stack.Push(RegisterAsNumber(this.GetRegister(int.Parse(token.Substring(1, token.Length - 2), CultureInfo.InvariantCulture))));
                        }
                        else
                        {
                            stack.Push(float.Parse(token, CultureInfo.InvariantCulture));
                        }
                        break;
                }
            }
            return stack.Pop();
        }

        private static float RegisterAsNumber(object value)
        {
            if (value == null)
            {
                return 0f;
            }
            if (value is string)
            {
                float parsed;
                return float.TryParse((string)value, NumberStyles.Float, CultureInfo.InvariantCulture, out parsed) ? parsed : 0f;
            }
            return Convert.ToSingle(value, CultureInfo.InvariantCulture);
        }
    }
}
