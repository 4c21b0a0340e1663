/*
 * Builds a row of cloned option objects from an array of typed values and keeps a map from each
 * value to its clone, so callers can select by value. AddOptions parents each clone under the base
 * class's scroll content, passes its content transform to the OnOptionAdded hook, and selects the
 * first clone. Counting and index lookup in the base class then run over the stored clone array
 * rather than over every content child.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace BattleTech.UI
{
    public class HorizontalScrollObjectSelector<T> : HorizontalScrollSelector
    {
        private Dictionary<T, GameObject> _optionsLookup;

        private Dictionary<T, GameObject> optionsLookup
        {
            get
            {
                if (_optionsLookup == null)
                {
                    _optionsLookup = new Dictionary<T, GameObject>();
                }
                return _optionsLookup; 
            }
        }

        private Transform[] contentArray;

        public GameObject optionPrototype;
        public string optionContentPath = "Panel";

        protected override float GetContentOffset()
        {
            // Half of totalWidth shifts the strip. For example, with 100-wide cells, 10 spacing
            // and a preferredWidth of 320, totalWidth is 265 and the offset is 132.5, so index 1
            // scrolls to -110 + 132.5 = 22.5.
            return totalWidth / 2f;
        }

        void DebugCorners(RectTransform rt, string name)
        {
            Vector3[] corners = new Vector3[4];
            rt.GetWorldCorners(corners);
            Debug.Log(name + ": left = " + corners[0].x + ", right=" + corners[2].x);
        }

        public void AddOptions(T[] options)
        {
            int num = 0;
            // Dictionary.Add throws on a duplicate key, so each option value must be distinct.
            optionsLookup.Clear();
            GameObject selectedOptionObj = null;
            List<Transform> optionTransforms = new List<Transform>();
            foreach (T option in options)
            {
                GameObject optionObj = Instantiate(optionPrototype);
                optionObj.transform.SetParent(contentScroller.transform);
                optionObj.transform.localScale = Vector3.one;
                // An empty path uses the clone's root. Otherwise Transform.Find returns null when
                // no child matches, and that null is what OnOptionAdded receives.
                Transform contentTransform = optionContentPath != string.Empty ? optionObj.transform.Find(optionContentPath) : optionObj.transform;
                OnOptionAdded(contentTransform, option);
                num++;
                optionsLookup.Add(option, optionObj);
                optionTransforms.Add(optionObj.transform);
                if (selectedOptionObj == null)
                {
                    selectedOptionObj = optionObj;
                }
            }
            _optionCount = num;
            contentArray = optionTransforms.ToArray();
            // With an empty array, selectedOptionObj stays null and no option is selected.
            base.SelectOption(selectedOptionObj);
        }
        protected virtual void OnOptionAdded(Transform t, T option)
        {
        }
        public void SelectOption(T option)
        {
            if (option == null)
            {
                SelectRandomOption();
            }
            else if (optionsLookup.ContainsKey(option))
            {
                base.SelectOption(optionsLookup[option]);
            }
            else
            {
                Debug.LogWarning("Could not find " + option + " in list of options");
            }
        }

        private void SelectRandomOption() {
            // Random.Range with ints excludes the upper bound, so this picks 0 through Count, and
            // Count falls into the wrap-to-zero branch of SelectOption.
            base.SelectOption(UnityEngine.Random.Range(0, optionsLookup.Count + 1));
        }

        protected override IEnumerator GetContentEnumerator() {
            return contentArray.GetEnumerator();
        }

    }
}
