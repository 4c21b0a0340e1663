/*
 * Holds one value whose type is fixed at construction and sends every write through Convert. As a
 * result, data holds a value of that type or the type's default. Value<T> runs the stored data
 * through the same Convert for the requested type without changing what is stored.
 */
using System;
using System.Globalization;

namespace BattleTech
{
    /// <summary>
    /// A typed value held by a Statistic: int, float, bool, string or an enum. The type is fixed
    /// when the variant is made; SetData converts what it is given to that type.
    /// </summary>
    public class Variant
    {
        public static readonly Type intType = typeof(int);
        public static readonly Type floatType = typeof(float);
        public static readonly Type boolType = typeof(bool);
        public static readonly Type stringType = typeof(string);

        private object data;

        public Variant(Type type)
        {
            this.type = type;
            // A new variant starts at DefaultOf(type): an empty string for string, the zero value
            // for int, float, bool and enums, and null for other reference types.
            this.data = Variant.DefaultOf(type);
        }

        public Variant(Type type, object data) : this(type)
        {
            this.SetData(data);
        }

        public Type type { get; private set; }

        public object Data
        {
            get { return this.data; }
        }

        public bool CheckType(Type checkType)
        {
            return this.type == checkType;
        }

        public void SetData(object value)
        {
            this.data = Variant.Convert(value, this.type);
        }

        public T Value<T>()
        {
            return (T)Variant.Convert(this.data, typeof(T));
        }

        public Variant Clone()
        {
            // The clone goes through SetData again. Because data already has the type, Convert
            // returns it unchanged.
            return new Variant(this.type, this.data);
        }

        public override string ToString()
        {
            return this.data == null ? string.Empty : System.Convert.ToString(this.data, CultureInfo.InvariantCulture);
        }

        private static object DefaultOf(Type type)
        {
            if (type == stringType)
            {
                return string.Empty;
            }
            return type.IsValueType ? Activator.CreateInstance(type) : null;
        }

        /// <summary>
        /// Numbers convert between int and float (float to int truncates); enums convert from
        /// their names or numbers.
        /// </summary>
        public static object Convert(object value, Type target)
        {
            // Steps are tried in order and the first match wins. Null becomes the target's
            // default, and a value already of the target type is returned as it is. Enums are
            // parsed from their names ignoring case, or built from a number.
            if (value == null)
            {
                return Variant.DefaultOf(target);
            }
            if (target.IsInstanceOfType(value))
            {
                return value;
            }
            if (target.IsEnum)
            {
                if (value is string)
                {
                    return Enum.Parse(target, (string)value, true);
                }
                return Enum.ToObject(target, System.Convert.ToInt32(value, CultureInfo.InvariantCulture));
            }
            // A floating value cast to int is truncated toward zero: 2.9f gives 2 and -2.9 gives
            // -2. Int to float and other pairs go through ChangeType at the end, which throws when
            // no conversion exists.
            if (target == intType && (value is float || value is double))
            {
                return (int)System.Convert.ToDouble(value, CultureInfo.InvariantCulture);
            }
            if (target == stringType)
            {
                // Uses the invariant culture, so 1.5f becomes "1.5" whatever the machine's locale.
                return System.Convert.ToString(value, CultureInfo.InvariantCulture);
            }
            return System.Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
        }
    }
}
