/*
 * Stores a named substitution whose value is kept as text and is classified on demand as float,
 * int, bool or string. GetSubstitutionValue and GetTypeString run near-identical ordered parsing
 * checks. The Get accessors parse the stored text straight into one type. The class also
 * round-trips itself through JSON.
 */
using System;
using ZENVORIA.Util;

namespace BattleTech
{
    public class SimGameSubstitution : IJsonTemplated
    {
        public string name;
        public string value;
        public string comment;
        
        public SimGameSubstitution()
        {
        }

        /// <summary>
        /// The checks run in order, and float is tried only when the text contains a dot, so "3"
        /// returns int and "007" returns int with objectValue "7". "true" returns bool. Text like
        /// "abc" that matches nothing returns string with objectValue left as the raw text. Null or
        /// empty text returns null for both the type and objectValue.
        /// </summary>
        public Type GetSubstitutionValue(out string objectValue)
        {
            // Local working vars
            float fvalue;
            int ivalue;
            bool bvalue;

            // Convert string value to something we can actually use
            objectValue = value;
            if (string.IsNullOrEmpty(value))
            {
                objectValue = null;
                return null; // Can't work with nulls
            }
            else if (value.Contains(".") && float.TryParse(value, out fvalue))
            {
                objectValue = fvalue.ToString();
                return typeof(float);
            }
            else if (int.TryParse(value, out ivalue))
            {
                objectValue = ivalue.ToString();
                return typeof(int);
            }
            else if (bool.TryParse(value, out bvalue))
            {
                objectValue = bvalue.ToString();
                return typeof(bool);
            }
            return typeof(string);
        }

        /// <summary>
        /// Uses the same ordering as GetSubstitutionValue but has no bool branch, so "true" reports
        /// the string type. Null input, or input whose text is empty, also reports the string type
        /// name.
        /// </summary>
        public static string GetTypeString(object value)
        {
            int ivalue;
            float fvalue;

            if (value == null)
            {
                return typeof(string).ToString();
            }

            string vstring = value.ToString();
            if (string.IsNullOrEmpty(vstring))
            {
                return typeof(string).ToString();
            }
            
            if (vstring.Contains(".") && float.TryParse(vstring, out fvalue))
            {
                return typeof(float).ToString();
            }
            if (int.TryParse(vstring, out ivalue))
            {
                return typeof(int).ToString();
            }
            return typeof(string).ToString();
        }

        /// <summary>
        /// Each Parse throws when the stored text is null or not in that type's format, unlike the
        /// TryParse checks above.
        /// </summary>
        public int GetInt()
        {
            return Int32.Parse(this.value);
        }
        public float GetFloat()
        {
            return float.Parse(this.value);
        }
        public bool GetBool()
        {
            return bool.Parse(this.value);
        }

        public string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<SimGameSubstitution>(this);
        }
        public void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<SimGameSubstitution>(this, json);
        }
        public string GenerateJSONTemplate()
        {
            SimGameSubstitution dtoToSerialize = new SimGameSubstitution();
            return JSONSerializationUtility.ToJSON<SimGameSubstitution>(dtoToSerialize);
        }
    }
}
