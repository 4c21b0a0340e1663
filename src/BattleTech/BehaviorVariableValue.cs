/*
 * Stores a value in one of four typed fields and records which one is active in the type tag. Each
 * typed constructor sets the tag and one field and leaves the others at their defaults. The read
 * properties look at the tag to decide which field to return or convert. Because the fields are
 * public, code that writes them directly must keep the tag in step.
 */
using System;

namespace BattleTech
{
    /// <summary>
    /// One behaviour variable's value: a float, int, bool or string, with its kind recorded. Reading
    /// another kind converts where that makes sense (an int reads as a float, a bool reads 0 or 1).
    /// </summary>
    [Serializable]
    public class BehaviorVariableValue
    {
        /// <summary>
        /// Undefined is the tag set by the parameterless constructor. For Undefined, each read
        /// property returns its own field unchanged.
        /// </summary>
        public enum BehaviorVariableType
        {
            Undefined,
            Float,
            Int,
            Bool,
            String
        }

        /// <summary>
        /// Decides which field every read property and ToString use. Changing a field without
        /// changing this tag makes the change invisible to readers of other kinds.
        /// </summary>
        public BehaviorVariableType type;

        public float floatVal;

        public int intVal;

        public bool boolVal;

        public string stringVal;

        public BehaviorVariableValue()
        {
            this.type = BehaviorVariableType.Undefined;
        }

        public BehaviorVariableValue(float value)
        {
            this.type = BehaviorVariableType.Float;
            this.floatVal = value;
        }

        public BehaviorVariableValue(int value)
        {
            this.type = BehaviorVariableType.Int;
            this.intVal = value;
        }

        public BehaviorVariableValue(bool value)
        {
            this.type = BehaviorVariableType.Bool;
            this.boolVal = value;
        }

        public BehaviorVariableValue(string value)
        {
            this.type = BehaviorVariableType.String;
            this.stringVal = value;
        }

        /// <summary>
        /// Copies all four fields and the tag, not just the active field, so values written
        /// directly to inactive fields survive the copy.
        /// </summary>
        public BehaviorVariableValue(BehaviorVariableValue other)
        {
            this.type = other.type;
            this.floatVal = other.floatVal;
            this.intVal = other.intVal;
            this.boolVal = other.boolVal;
            this.stringVal = other.stringVal;
        }

        public float FloatVal
        {
            get
            {
                switch (this.type)
                {
                    case BehaviorVariableType.Int:
                        // An int converts to float implicitly, which loses precision above 2^24.
                        // For example, 16777217 reads as 16777216.
                        return this.intVal;
                    case BehaviorVariableType.Bool:
                        return this.boolVal ? 1.0f : 0.0f;
                    default:
                        // Float, String and Undefined all return floatVal. For String and
                        // Undefined this is 0 unless it was set directly.
                        return this.floatVal;
                }
            }
        }

        public int IntVal
        {
            get
            {
                switch (this.type)
                {
                    case BehaviorVariableType.Float:
                        // The cast truncates toward zero, so 2.9 reads as 2 and -2.9 reads as -2.
                        return (int)this.floatVal;
                    case BehaviorVariableType.Bool:
                        return this.boolVal ? 1 : 0;
                    default:
                        return this.intVal;
                }
            }
        }

        public bool BoolVal
        {
            get
            {
                switch (this.type)
                {
                    case BehaviorVariableType.Float:
                        // Any nonzero float, NaN included, reads as true.
                        return this.floatVal != 0.0f;
                    case BehaviorVariableType.Int:
                        return this.intVal != 0;
                    default:
                        return this.boolVal;
                }
            }
        }

        public string StringVal
        {
            get
            {
                // There is no conversion to text: any other kind reads as null, while ToString
                // formats every kind.
                return this.type == BehaviorVariableType.String ? this.stringVal : null;
            }
        }

        public override string ToString()
        {
            switch (this.type)
            {
                case BehaviorVariableType.Float:
                    // float.ToString() with no arguments uses the current culture, so 0.5 can
                    // print as "0,5".
                    return this.floatVal.ToString();
                case BehaviorVariableType.Int:
                    return this.intVal.ToString();
                case BehaviorVariableType.Bool:
                    // bool.ToString() gives "True" or "False".
                    return this.boolVal.ToString();
                case BehaviorVariableType.String:
                    return this.stringVal;
                default:
                    // Undefined prints "undefined". Because this text is not null, it can't be
                    // told apart from a String value holding the same text.
                    return "undefined";
            }
        }
    }
}
