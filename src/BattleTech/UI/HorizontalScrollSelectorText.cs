/*
 * Text selector whose options are the TextMeshProUGUI labels among the scroll content's children.
 * These are collected lazily into a list, which AddOptions rebuilds after cloning the prototype
 * once per string. Selection and scrolling come from the base class, and selection maps the
 * current index back to its label's text.
 */
using System.Collections.Generic;
using DG.Tweening;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
namespace BattleTech.UI
{
    public class HorizontalScrollSelectorText : HorizontalScrollSelector
    {
        private List<TextMeshProUGUI> _options;

        public List<TextMeshProUGUI> options
        {
            get
            {
                if (_options == null)
                {
                    // Children without a TextMeshProUGUI are skipped, so list positions can differ
                    // from child positions when other children exist.
                    _options = GetOptionsList();
                }
                return _options;
            }
        }

        public GameObject optionPrototype;

        public string selection
        {
            get
            {
                return options[selectedOptionIdx].text;
            }
        }

        private List<TextMeshProUGUI> GetOptionsList()
        {
            var list = new List<TextMeshProUGUI>();
            for (int i = 0; i < contentScroller.childCount; i++)
            {
                var txt = contentScroller.GetChild(i).GetComponent<TextMeshProUGUI>();
                if (txt)
                {
                    list.Add(txt);
                }
            }
            return list;
        }

        public void AddOptions(string[] options)
        {
            foreach (var optionTxt in options)
            {
                GameObject option = GameObject.Instantiate(optionPrototype);
                // Passing false keeps the prototype's local layout values instead of preserving
                // its world position under the new parent.
                option.transform.SetParent(contentScroller, false);

                TextMeshProUGUI tmp = option.GetComponent<TextMeshProUGUI>();
                tmp.text = optionTxt;
                tmp.enabled = true;
            }
            _options = GetOptionsList();
        }

        public void SetOptions(string[] options)
        {
            ClearOptions();
            AddOptions(options);

        }

        public void SetPlaceholderOptions(int v)
        {
            ClearOptions();
            string[] options = new string[v];
            for (int i = 0; i < v; i++)
            {
                // With the title "Slot" and v = 3, this produces "Slot 1", "Slot 2" and "Slot 3".
                options[i] = GetTitle() + " " + (i + 1);
            }
            AddOptions(options);
        }

        public void SelectOption(string optionText)
        {
            for (int i = 0; i < options.Count; i++)
            {
                // Every matching label is selected in turn, so the last match wins.
                if (options[i].text == optionText)
                {
                    Select(i);
                }
            }
        }
    }
}
