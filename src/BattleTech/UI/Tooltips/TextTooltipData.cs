/*
 * Represents one inline tooltip token of the form "[[context, display text]]" or "[[context,
 * display text, prefab]]", or a single alias name. Init assigns an ID and splits the token into
 * trimmed parameters, resolving a lone alias through TextTooltipAliases and reparsing its
 * expansion; ToTMP then interpolates the display text against a GameContext and wraps it in a
 * TextMesh Pro link tagged with that ID. Parameters stay empty until Init runs, so the accessors
 * return null or "ERROR" before then.
 */
using BattleTech.StringInterpolation;
using BattleTech.UI.Tooltips;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace BattleTech.UI.Tooltips
{
    public class TextTooltipData
    {
        /// <summary>
        /// Text holds only the token itself, cut from source at openTokenIndex, so Parse can assume
        /// it starts with "[[" and ends with "]]".
        /// </summary>
        public TextTooltipData(string source, int openTokenIndex, int length)
        {
            this.Index = openTokenIndex;
            this.Length = length;
            this.Text = source.Substring(Index, Length);
        }
        /// <summary>
        /// Builds a token string directly; arguments are inserted as given, so commas in them must
        /// already be escaped as "$," or they split into extra parameters.
        /// </summary>
        public TextTooltipData(string contextString, string textToDisplay, string prefabName)
        {
            string stringToParse = null;
            if (string.IsNullOrEmpty(prefabName))
            {
                stringToParse = string.Format("[[{0},{1}]]", contextString, textToDisplay);
            }
            else
            {
                stringToParse = string.Format("[[{0}, {1}, {2}]]", contextString, textToDisplay, prefabName);
            }
            this.Index = 0;
            this.Length = stringToParse.Length;
            this.Text = stringToParse;
        }

        public uint ID { get; private set; }
        public int Index { get; private set; }
        public int Length { get; private set; }
        public string Text { get; private set; }
        public bool UsedAlias { get; private set; }
        public string AliasReplacement { get; private set; }

        private List<string> parameters = new List<string>();
        /// <summary>
        /// Returns a copy, so callers cannot alter the parsed parameters.
        /// </summary>
        public List<string> Parameters { get { return new List<string>(this.parameters); } }

        public string PrefabName
        {
            get
            {
                if (this.parameters.Count >= 3)
                {
                    return parameters[2];
                }
                return null;
            }
        }

        public string ContextString
        {
            get
            {
                if (this.parameters.Count >= 2)
                {
                    return parameters[0];
                }
                return null;
            }
        }

        public string RawDisplayText
        {
            get
            {
                if (this.parameters.Count >= 2)
                {
                    return parameters[1];
                }
                return "ERROR";
            }
        }

        public bool FormattingEnabled { get; set; }
        public void Init(uint ID)
        {
            this.ID = ID;
            Parse(this.Text, this.Index, this.Length);

            if (this.parameters.Count == 1)
            {
                string possibleAlias = this.parameters[0];
                if (TextTooltipAliases.IsDefined(possibleAlias))
                {
                    this.UsedAlias = true;
                    this.AliasReplacement = TextTooltipAliases.GetTooltip(possibleAlias);

                    // Text spans exactly Length characters, so removing them and inserting the
                    // alias leaves just the expansion, which must itself be a full "[[...]]"
                    // token; Text keeps the original input for ToDebug.
                    string remadeString = this.Text;
                    remadeString = remadeString.Remove(0, this.Length);
                    remadeString = remadeString.Insert(0, this.AliasReplacement);
                    int lenghtOfReplacment = this.AliasReplacement.Length;

                    Parse(remadeString, this.Index, lenghtOfReplacment);
                }
                else
                {
                    Debug.LogError(string.Format("INVALID ALIAS {0}", possibleAlias));
                }
            }
            // An error is logged for any count other than 2 or 3, but only counts below 2 turn the
            // output red, through overrideFormatOptions.
            if (this.parameters.Count != 2 && this.parameters.Count != 3)
            {
                Debug.LogError(string.Format("INVALID AMOUNT OF PARAMTERS ({0})", this.parameters.Count));
            }
            if(this.parameters.Count < 2)
            {
                this.overrideFormatOptions.Color = Color.red;
            }
        }

        TextTooltipFormatOptions overrideFormatOptions = new TextTooltipFormatOptions();

        /// <summary>
        /// Example: ID 7 with display text "Apex" and formatting enabled yields the pre string,
        /// "&lt;link=TTT:7&gt;Apex&lt;/link&gt;", then the post string; with formatting off only
        /// the interpolated "Apex" is returned.
        /// </summary>
        public string ToTMP(GameContext gameContext, TextTooltipFormatOptions formatOptions)
        {
            string text = this.RawDisplayText;
            text = Interpolator.Interpolate(text, gameContext);

            if (!this.FormattingEnabled)
            { return text; }

            string pre = string.Empty;
            string post = string.Empty;

            if (formatOptions != null)
            {
                // ApplyOtherOnToThis combines the per-token overrides with the caller's options;
                // without caller options the overrides are used alone.
                formatOptions = formatOptions.ApplyOtherOnToThis(overrideFormatOptions);
            }
            else
            {
                formatOptions = overrideFormatOptions;
            }

            formatOptions.GetFormatString(ref pre, ref post);

            return string.Format("{0}<link=TTT:{1}>{2}</link>{3}", pre, this.ID, text, post);
        }
        public string ToPlus()
        {
            return "+";
        }

        public string ToDebug()
        {
            return string.Format("[ID: {0}, InsertIndex: {1}, PrefabName: {2}, dataObjectText: {3}, rawDisplayText: {4} Input: {5}]",    this.ID,
                                                                                                                                    this.Index,
                                                                                                                                    string.IsNullOrEmpty(this.PrefabName) ? "NOT SPECIFIED" : this.PrefabName,
                                                                                                                                    string.IsNullOrEmpty(this.ContextString) ? "NOT SPECIFIED" : this.ContextString,
                                                                                                                                    string.IsNullOrEmpty(this.RawDisplayText) ? "NOT SPECIFIED" : this.RawDisplayText,
                                                                                                                                    this.Text);
        }


        /// <summary>
        /// Splits the text between "[[" and "]]" on commas, skipping "$," escapes, then unescapes
        /// and trims each piece. Example: "[[a$,b, c]]" gives inner "a$,b, c"; the comma at index 4
        /// ends "a$,b", the rest is " c", and cleanup yields "a,b" and "c".
        /// </summary>
        private void Parse(string source, int openTokenIndex, int length)
        {
            this.parameters.Clear();
            const char delimiter = ',';

            // Takes length minus four characters starting at position 2 of source, so source must
            // begin with the token.
            string innerText = source.Substring("[[".Length, length - "]]".Length * 2);
            int currentIndex = 0; // start of tokens
            int endOfString = innerText.Length - 1;
            int startOfText = 0;
            // A one-character body is handled alone because the loop needs a following character:
            // a lone comma gives two empty parameters, and anything else gives one parameter.
            if (endOfString == 0)
            {
                if(innerText[0] == delimiter)
                {
                    parameters.Add(string.Empty);
                    parameters.Add(string.Empty);
                }
                else
                {
                    parameters.Add(innerText);
                }
            }
            else
            {
                // The loop stops before the last character, so a trailing comma is not split and
                // stays in the final section; an empty body skips the loop and yields one empty
                // parameter.
                while (currentIndex < endOfString)
                {
                    char current = innerText[currentIndex];
                    char next = innerText[currentIndex + 1];

                    // "$," is an escaped comma; both characters are skipped so it never splits.
                    if (current == '$' && next == ',')
                    {
                        currentIndex += 2; // skip
                        continue;
                    }

                    if (current != delimiter)
                    {
                        currentIndex++;
                        continue;
                    }

                    string section = innerText.Substring(startOfText, currentIndex - startOfText); //FROM start, INTO currentIndex - start
                    parameters.Add(section);

                    currentIndex++;
                    startOfText = currentIndex;
                }
                string lastSection = innerText.Substring(startOfText);
                parameters.Add(lastSection);

            }

            currentIndex = 0;
            while (currentIndex < this.parameters.Count)
            {
                string p = this.parameters[currentIndex];

                p = p.Replace("$,", ",");
                p = p.Trim();

                this.parameters[currentIndex] = p;
                currentIndex++;
            }
        }
    }
}
