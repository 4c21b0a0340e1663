/*
 * Describes one statistic change carried by an event result as text plus a type name. The numeric
 * constructors write the value in the invariant culture, and the parsers read it back the same
 * way. Validate checks that the text parses for the type the name resolves to.
 */
using System;
using System.Globalization;
using System.Text;

namespace BattleTech
{
    /// <summary>
    /// A stat change made by an event result: the statistic name, the value as text (its type is
    /// typeString: "System.Int32", "System.Single", "System.String" or "System.Boolean"), and
    /// whether the value replaces the current one (set) or is added to it.
    /// </summary>
    [Serializable]
    public class SimGameStat : IValidator
    {
        public string typeString;

        public string name;

        public string value;

        public bool set;

        /// <summary>
        /// The bracketed constant value was read from, kept so the editor can write it back.
        /// </summary>
        public string valueConstant;

        public SimGameStat()
        {
        }

        public SimGameStat(string name, int value, bool set = false)
        {
            this.name = name;
            // typeof(int).ToString() gives "System.Int32", which ValueType turns back into a type
            // through Type.GetType.
            this.typeString = typeof(int).ToString();
            this.value = value.ToString(CultureInfo.InvariantCulture);
            this.set = set;
        }

        public SimGameStat(string name, float value, bool set = false)
        {
            this.name = name;
            this.typeString = typeof(float).ToString();
            this.value = value.ToString(CultureInfo.InvariantCulture);
            this.set = set;
        }

        public Type ValueType
        {
            get
            {
                // An empty or unresolvable type name counts as float, so such a stat is validated
                // and parsed as a number.
                if (string.IsNullOrEmpty(this.typeString))
                {
                    return typeof(float);
                }
                return Type.GetType(this.typeString, false) ?? typeof(float);
            }
        }

        public float ToSingle()
        {
            return float.Parse(this.value, NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        public int ToInt()
        {
            // Rounds the parsed float with Math.Round's default to-even rule: "2.5" gives 2 and
            // "3.5" gives 4.
            return (int)Math.Round(this.ToSingle());
        }

        public bool ToBool()
        {
            return bool.Parse(this.value);
        }

        public bool Validate()
        {
            if (string.IsNullOrEmpty(this.name) || this.value == null)
            {
                return false;
            }
            Type type = this.ValueType;
            // Int values are checked by parsing them as float, the same way ToInt reads them, so
            // "1.5" passes as an int stat.
            if (type == typeof(int) || type == typeof(float))
            {
                float parsed;
                return float.TryParse(this.value, NumberStyles.Float, CultureInfo.InvariantCulture, out parsed);
            }
            if (type == typeof(bool))
            {
                bool parsed;
                return bool.TryParse(this.value, out parsed);
            }
            // Any other type, such as string, is valid once a name and a non-null value are
            // present.
            return true;
        }

        public string ReportValidation(string prefix = "", string tabs = "")
        {
            if (this.Validate())
            {
                return string.Empty;
            }
            return string.Format("{0}{1} Stat '{2}' has a bad value '{3}' for type {4}", tabs, prefix, this.name, this.value, this.typeString);
        }

        public void ToEditorSummaryString(StringBuilder editorSummary, int indentLevel)
        {
            string indentText = SimGameEventDef.GetIndentionText(indentLevel);
            editorSummary.Append(SimGameEventDef.GetFieldLine(indentText, "Stat", this.ToString()));
        }

        public override string ToString()
        {
            // Produces, for example, "Funds += 500", or "Funds = " followed by the constant when
            // valueConstant is set.
            return string.Format("{0} {1} {2}", this.name, this.set ? "=" : "+=", string.IsNullOrEmpty(this.valueConstant) ? this.value : this.valueConstant);
        }
    }
}
