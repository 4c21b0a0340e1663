using System;
using System.Globalization;
using BattleTech;

namespace Result_SimGameEvents
{
    /// <summary>
    /// One stat test of a requirement: the statistic named obj compared with val by op.
    /// </summary>
    [Serializable]
    public class ComparisonDef
    {
        public string obj;

        public Operator op;

        public float val;

        /// <summary>
        /// The bracketed constant val was read from, kept so the editor can write it back.
        /// </summary>
        public string valueConstant;

        public ComparisonDef()
        {
        }

        public ComparisonDef(string obj, Operator op, float val)
        {
            this.obj = obj;
            this.op = op;
            this.val = val;
        }

        public ComparisonDef Copy()
        {
            return new ComparisonDef(this.obj, this.op, this.val) { valueConstant = this.valueConstant };
        }

        /// <summary>
        /// True when value op val holds.
        /// </summary>
        public bool Compare(float value)
        {
            switch (this.op)
            {
                case Operator.Equal:
                    return Math.Abs(value - this.val) < 0.0001f;
                case Operator.NotEqual:
                    return Math.Abs(value - this.val) >= 0.0001f;
                case Operator.LessThan:
                    return value < this.val;
                case Operator.GreaterThan:
                    return value > this.val;
                case Operator.LessThanOrEqual:
                    return value <= this.val;
                case Operator.GreaterThanOrEqual:
                    return value >= this.val;
                default:
                    return false;
            }
        }

        public override string ToString()
        {
            string value = string.IsNullOrEmpty(this.valueConstant) ? this.val.ToString(CultureInfo.InvariantCulture) : this.valueConstant;
            return string.Format("{0} {1} {2}", this.obj, this.op, value);
        }
    }
}
