// Stand-in for the isogame conversation library's TScript environment: registered script functions, variables, and evaluation of condition blocks and action lists.
using System;
using System.Collections.Generic;
using System.Globalization;
using isogame;

namespace TScript
{
    /// <summary>The two objects a script runs for (the conversation passes the current speaker as both).</summary>
    public class GenericArgs
    {
        public object subject;
        public object target;

        public GenericArgs(object subject, object target)
        {
            this.subject = subject;
            this.target = target;
        }
    }

    /// <summary>A script function: gets the run's GenericArgs (may be null) and the evaluated arguments.</summary>
    public delegate object TsFunction(GenericArgs context, object[] args);

    /// <summary>A call made ready to run: a literal value, or a function with argument nodes.</summary>
    public class TsNode
    {
        public string functionName;
        public object literal;
        public bool isLiteral;
        public List<TsNode> children = new List<TsNode>();

        public object evaluate(GenericArgs context)
        {
            if (this.isLiteral)
            {
                return this.literal;
            }
            var values = new object[this.children.Count];
            for (int i = 0; i < values.Length; i++)
            {
                values[i] = this.children[i].evaluate(context);
            }
            return TsEnvironment.Instance.invoke(this.functionName, context, values);
        }
    }

    public class TsEnvironment
    {
        private static readonly TsEnvironment instance = new TsEnvironment();

        private readonly Dictionary<string, TsFunction> functions = new Dictionary<string, TsFunction>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, object> variables = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public static TsEnvironment Instance
        {
            get { return instance; }
        }

        private TsEnvironment()
        {
            this.registerBuiltIns();
        }

        // ---- Functions and variables ----

        public void registerFunction(string name, TsFunction function)
        {
            if (string.IsNullOrEmpty(name))
            {
                throw new ArgumentException("A script function needs a name.");
            }
            this.functions[name] = function;
        }

        public bool unregisterFunction(string name)
        {
            return this.functions.Remove(name);
        }

        public bool hasFunction(string name)
        {
            return name != null && this.functions.ContainsKey(name);
        }

        public void setVariable(string name, object value)
        {
            this.variables[name] = value;
        }

        public object getVariable(string name)
        {
            object value;
            return name != null && this.variables.TryGetValue(name, out value) ? value : null;
        }

        public void clearVariables()
        {
            this.variables.Clear();
        }

        /// <summary>Runs a registered function; an unknown name logs an error and gives null.</summary>
        public object invoke(string name, GenericArgs context, object[] args)
        {
            TsFunction function;
            if (name == null || !this.functions.TryGetValue(name, out function))
            {
                UnityEngine.Debug.LogError("[TScript] Unknown function: " + name);
                return null;
            }
            return function(context, args);
        }

        // ---- Building and running ----

        public TsNode createNodeFromTsCall(TsCall call)
        {
            if (call == null)
            {
                throw new ArgumentNullException("call");
            }
            var node = new TsNode { functionName = call.functionName };
            if (call.args != null)
            {
                for (int i = 0; i < call.args.Count; i++)
                {
                    node.children.Add(this.createNodeFromArg(call.args[i]));
                }
            }
            return node;
        }

        private TsNode createNodeFromArg(TsArg arg)
        {
            if (arg == null)
            {
                return new TsNode { isLiteral = true };
            }
            if (arg.type == TsArgType.CALL)
            {
                return this.createNodeFromTsCall(arg.call);
            }
            return new TsNode { isLiteral = true, literal = parseLiteral(arg) };
        }

        private static object parseLiteral(TsArg arg)
        {
            switch (arg.type)
            {
                case TsArgType.BOOL:
                    return bool.Parse(arg.value);
                case TsArgType.INT:
                    return int.Parse(arg.value, NumberStyles.Integer, CultureInfo.InvariantCulture);
                case TsArgType.FLOAT:
                    return float.Parse(arg.value, NumberStyles.Float, CultureInfo.InvariantCulture);
                default:
                    return arg.value;
            }
        }

        public object evaluate(TsCall call, GenericArgs context)
        {
            return this.createNodeFromTsCall(call).evaluate(context);
        }

        /// <summary>A null or empty block passes; otherwise ALL needs every call true and ANY one of them.</summary>
        public bool evaluateConditionBlock(TsConditionBlock block, GenericArgs context)
        {
            if (block == null || block.ops == null || block.ops.Count == 0)
            {
                return true;
            }
            bool any = block.mode == TsConditionMode.ANY;
            for (int i = 0; i < block.ops.Count; i++)
            {
                bool result = isTrue(this.evaluate(block.ops[i], context));
                if (any && result)
                {
                    return true;
                }
                if (!any && !result)
                {
                    return false;
                }
            }
            return !any;
        }

        public void executeActionList(List<TsNode> actions, GenericArgs context)
        {
            if (actions == null)
            {
                return;
            }
            for (int i = 0; i < actions.Count; i++)
            {
                actions[i].evaluate(context);
            }
        }

        // ---- Built-in functions ----

        /// <summary>Truth of a value: bools as they are, numbers when not 0, strings when not empty or "false", anything else when not null.</summary>
        public static bool isTrue(object value)
        {
            if (value == null)
            {
                return false;
            }
            if (value is bool)
            {
                return (bool)value;
            }
            string text = value as string;
            if (text != null)
            {
                return text.Length > 0 && !string.Equals(text, "false", StringComparison.OrdinalIgnoreCase);
            }
            if (value is IConvertible)
            {
                try
                {
                    return Convert.ToDouble(value, CultureInfo.InvariantCulture) != 0.0;
                }
                catch (FormatException)
                {
                    return true;
                }
                catch (InvalidCastException)
                {
                    return true;
                }
            }
            return true;
        }

        private static int compare(object a, object b)
        {
            double x, y;
            if (tryNumber(a, out x) && tryNumber(b, out y))
            {
                return x.CompareTo(y);
            }
            return string.CompareOrdinal(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture));
        }

        private static bool tryNumber(object value, out double number)
        {
            number = 0.0;
            if (value == null || value is bool)
            {
                return false;
            }
            string text = value as string;
            if (text != null)
            {
                return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number);
            }
            if (value is IConvertible)
            {
                number = Convert.ToDouble(value, CultureInfo.InvariantCulture);
                return true;
            }
            return false;
        }

        private static object arg(object[] args, int index)
        {
            return args != null && index < args.Length ? args[index] : null;
        }

        private void registerBuiltIns()
        {
            this.registerFunction("true", (c, a) => true);
            this.registerFunction("false", (c, a) => false);
            this.registerFunction("not", (c, a) => !isTrue(arg(a, 0)));
            this.registerFunction("and", (c, a) =>
            {
                foreach (object v in a)
                {
                    if (!isTrue(v))
                    {
                        return false;
                    }
                }
                return true;
            });
            this.registerFunction("or", (c, a) =>
            {
                foreach (object v in a)
                {
                    if (isTrue(v))
                    {
                        return true;
                    }
                }
                return false;
            });
            this.registerFunction("equals", (c, a) => compare(arg(a, 0), arg(a, 1)) == 0);
            this.registerFunction("notEquals", (c, a) => compare(arg(a, 0), arg(a, 1)) != 0);
            this.registerFunction("lessThan", (c, a) => compare(arg(a, 0), arg(a, 1)) < 0);
            this.registerFunction("lessOrEqual", (c, a) => compare(arg(a, 0), arg(a, 1)) <= 0);
            this.registerFunction("greaterThan", (c, a) => compare(arg(a, 0), arg(a, 1)) > 0);
            this.registerFunction("greaterOrEqual", (c, a) => compare(arg(a, 0), arg(a, 1)) >= 0);
            this.registerFunction("getVar", (c, a) => this.getVariable(Convert.ToString(arg(a, 0), CultureInfo.InvariantCulture)));
            this.registerFunction("setVar", (c, a) =>
            {
                this.setVariable(Convert.ToString(arg(a, 0), CultureInfo.InvariantCulture), arg(a, 1));
                return null;
            });
            this.registerFunction("addVar", (c, a) =>
            {
                string name = Convert.ToString(arg(a, 0), CultureInfo.InvariantCulture);
                double current, delta;
                tryNumber(this.getVariable(name), out current);
                tryNumber(arg(a, 1), out delta);
                this.setVariable(name, current + delta);
                return null;
            });
        }
    }
}
