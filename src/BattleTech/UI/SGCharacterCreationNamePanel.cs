/*
 * Collects a pilot's first name, last name and callsign from three input fields, plus a pronoun
 * from a scrolling selector. Each field update strips bracket and control characters, then raises
 * OnNameIsBlank or OnNameIsNotBlank only when the blank state flips, tracked in nameWasBlank.
 * Gender is read from the selector's current text, and the random name helpers draw from a lazily
 * created PilotNameGenerator. The first name is drawn for that gender. LoadOptions fills the
 * selector with three pronouns and resyncs the stored blank state.
 */
using BattleTech;
using BattleTech.UI;
using BattleTech.UI.TMProWrapper;
using System;
using System.Linq;
using System.Text;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngine.Events;

namespace BattleTech.UI
{
    public class SGCharacterCreationNamePanel : UnityEngine.MonoBehaviour
    {
        public TMP_InputField firstName;
        public TMP_InputField lastName;
        public TMP_InputField callsign;
        public HorizontalScrollSelectorText pronounSelector;

        public Action OnNameIsBlank;
        public Action OnNameIsNotBlank;
        public UnityEvent OnPronounChanged;

        private bool nameWasBlank;
        private PilotNameGenerator _pilotNameGenerator;

        /// <summary>
        /// Blank when any one of the three fields is empty or whitespace-only, e.g. "Ann", "Lee", "
        /// " counts as blank.
        /// </summary>
        private bool NameIsBlank
        {
            get
            {
                if (string.IsNullOrEmpty(firstName.text)
                    || IsAllWhiteSpace(firstName.text)) { return true; }
                if (string.IsNullOrEmpty(lastName.text)
                    || IsAllWhiteSpace(lastName.text)) { return true; }
                if (string.IsNullOrEmpty(callsign.text)
                    || IsAllWhiteSpace(callsign.text)) { return true; }
                return false;
            }
        }

        public void LoadOptions()
        {
            // Resyncing with the current text keeps the next OnInputFieldsUpdated from firing for
            // a state that has not changed.
            nameWasBlank = NameIsBlank;

            #region Pronouns
            pronounSelector.SetOptions(new string[]
            {
                "He", "She", "They"
            });
            pronounSelector.Select(1);

            #endregion Pronouns
        }

        /// <summary>
        /// Matching ignores case; a missing selector or any text other than the three pronouns
        /// yields INVALID_UNSET.
        /// </summary>
        public Gender gender
        {
            get
            {
                if (!pronounSelector)
                {
                    return Gender.INVALID_UNSET;
                }
                Gender returnedGender = Gender.INVALID_UNSET;
                switch (pronounSelector.selection.ToLower())
                {
                    case "he": returnedGender = Gender.Male; break;
                    case "she": returnedGender = Gender.Female; break;
                    case "they": returnedGender = Gender.NonBinary; break;
                    default:
                        break;
                }
                return returnedGender;
            }
        }

        private void Awake()
        {
            // Starting as blank means the first update that leaves all three fields filled raises
            // OnNameIsNotBlank.
            this.nameWasBlank = true;
        }

        private void Start()
        {
            if (pronounSelector)
            {
                // Relays selector changes to OnPronounChanged, so listeners set on the UnityEvent
                // hear about every pronoun change.
                this.pronounSelector.onValueChanged += delegate ()
                {
                    this.OnPronounChanged?.Invoke();
                };
            }
        }

        public void OnInputFieldsUpdated()
        {
            // Cleaning runs before the blank check, so a field holding only "<>" is treated as
            // empty.
            firstName.text = RemoveInvalidCharactersFrom(firstName.text);
            lastName.text = RemoveInvalidCharactersFrom(lastName.text);
            callsign.text = RemoveInvalidCharactersFrom(callsign.text);

            // Events fire only on a transition; repeated updates that stay blank or stay filled
            // raise nothing.
            if (!this.nameWasBlank && this.NameIsBlank)
            {
                this.nameWasBlank = true;
                this.OnNameIsBlank?.Invoke();
            }
            else if (this.nameWasBlank && !this.NameIsBlank)
            {
                this.nameWasBlank = false;
                this.OnNameIsNotBlank?.Invoke();
            }
        }

        private string RemoveInvalidCharactersFrom(string name)
        {
            StringBuilder stringBuilder = new StringBuilder();
            for (int i = 0; i < name.Length; i++)
            {
                char c = name[i];
                // Drops angle and square brackets, carriage returns, newlines and tabs; e.g.
                // "<b>Ace</b>" becomes "bAce/b".
                if (c != '<' && c != '>' && c != '[' && c != ']' && c != '\r' && c != '\n' && c != '\t')
                {
                    stringBuilder.Append(c);
                }
            }

            return stringBuilder.ToString();
        }

        private bool IsBlankChar(char c)
        {
            return char.IsWhiteSpace(c);
        }

        /// <summary>
        /// An empty string returns true because the loop never runs.
        /// </summary>
        private bool IsAllWhiteSpace(string s)
        {
            int index = 0;
            for (index = 0; index < s.Length; index++)
            {
                if (this.IsBlankChar(s[index]) == false)
                    return false;
            }
            return true;

        }

        /// <summary>
        /// Each field is replaced independently, and the first name follows whichever pronoun is
        /// selected at the time.
        /// </summary>
        public void GenerateRandomName()
        {
            RandomizeFirstName();
            RandomizeLastName();
            RandomizeCallsign();
        }

        private void SelectPronoun(Gender gender)
        {
            switch (gender)
            {
                case Gender.Male: pronounSelector.SelectOption(0); break;
                case Gender.Female: pronounSelector.SelectOption(1); break;
                case Gender.NonBinary: pronounSelector.SelectOption(2); break;
            }
        }

        private string RandomFirstName => pilotNameGenerator.GetFirstName(this.gender);

        private string RandomLastName => pilotNameGenerator.GetLastName();

        private string RandomCallsign => pilotNameGenerator.GetCallsign();

        /// <summary>
        /// Created on first access and reused for every later random name.
        /// </summary>
        private PilotNameGenerator pilotNameGenerator
        {
            get
            {
                if (this._pilotNameGenerator == null)
                {
                    this._pilotNameGenerator = new PilotNameGenerator();
                }
                return this._pilotNameGenerator;
            }
        }

        public void RandomizeFirstName()
        {
            firstName.text = this.RandomFirstName;
        }

        public void RandomizeLastName()
        {
            lastName.text = this.RandomLastName;
        }

        public void RandomizeCallsign()
        {
            callsign.text = this.RandomCallsign;
        }
    }
}
