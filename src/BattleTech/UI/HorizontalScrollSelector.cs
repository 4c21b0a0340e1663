/*
 * Abstract selector that keeps one selected index and slides a content strip so the chosen option
 * lines up. Options are whatever GetContentEnumerator yields, which by default is the children of
 * Scroll View/Viewport/Content under contentRoot; subclasses can replace the enumerator, the count
 * or the offset. Selection by next/prev, middle or GameObject ends in SelectOption(int), which
 * wraps the index, stores it, raises onValueChanged and, when scrollText is set, tweens the
 * strip's x position.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
namespace BattleTech.UI
{
    public abstract class HorizontalScrollSelector : MonoBehaviour
    {
        public GameObject headerText;

        public UnityAction onValueChanged;

        public RectTransform contentRoot;

        public float tweenDuration = .5f;

        protected bool scrollText = true;

        private GridLayoutGroup _glp;

        GridLayoutGroup glp
        {
            get
            {
                if (!_glp)
                {
                    _glp = contentScroller.GetComponent<GridLayoutGroup>();
                }
                return _glp;
            }
        }

        private int cachedOptionCount;

        protected float totalWidth
        {
            get { 
                // Layout input is recomputed when preferredWidth is still zero or the option count
                // differs from cachedOptionCount. The result drops half an option width from the
                // grid's preferred width.
                if (glp.preferredWidth == 0 || GetOptionCount() != cachedOptionCount)
                {
                    glp.CalculateLayoutInputHorizontal();
                }
                return glp.preferredWidth - OptionWidth / 2;
            }
        }

        protected float OptionWidth
        {
            get
            {
                // One step of the strip is cell width plus horizontal spacing, for example 100 +
                // 10 = 110.
                return glp.cellSize.x + glp.spacing.x;
            }
        }

        protected virtual float GetContentOffset()
        {
            return 0f;
        }

        protected int selectedOptionIdx;

        public int selectionIdx
        {
            get { return selectedOptionIdx; }
            // Setting routes through the virtual Select, so subclasses can intercept index
            // assignments, including the one made by SelectOption(GameObject).
            set { Select(value); }
        }

        TextMeshProUGUI _headerTextUI;

        public TextMeshProUGUI headerTextUI
        {
            get
            {
                if (!_headerTextUI)
                {
                    _headerTextUI = headerText.GetComponent<TextMeshProUGUI>();
                }
                return _headerTextUI;
            }
        }

        public virtual void SetTitle(string name)
        {
            headerTextUI.text = name;
        }

        public virtual string GetTitle()
        {
            return headerTextUI.text;
        }

        RectTransform _contentScroller;

        public RectTransform contentScroller
        {
            get
            {
                if (!_contentScroller)
                {
                    _contentScroller = contentRoot.Find("Scroll View/Viewport/Content").GetComponent<RectTransform>();
                }
                return _contentScroller;
            }
        }

        RectTransform _scrollView;

        public RectTransform scrollView
        {
            get
            {
                if (!_scrollView)
                {
                    _scrollView = contentRoot.Find("Scroll View").GetComponent<RectTransform>();
                }
                return _scrollView;
            }
        }

        /// <summary>
        /// Unity also calls a public Reset method in the editor when the component is reset; here
        /// it selects the middle option.
        /// </summary>
        public virtual void Reset()
        {
            SelectOption(GetOptionCount() / 2);
        }

        protected int _optionCount = -1;

        public void SelectNext()
        {
            SelectOption(selectedOptionIdx + 1);
        }

        public void SelectPrev()
        {
            SelectOption(selectedOptionIdx - 1);
        }

        public void SelectOption(int idx)
        {
            // Out-of-range indices wrap: with 5 options, -1 becomes 4 and 5 becomes 0.
            if (idx < 0)
            {
                idx = GetOptionCount() - 1;
            }
            else if (idx >= GetOptionCount())
            {
                idx = 0;
            }

            // Guards an empty list. With 0 options, -1 wraps to -1 and any other value wraps to 0,
            // and both fail this check, so nothing changes.
            if (idx >= 0 && idx < GetOptionCount())
            {
                selectedOptionIdx = idx;
                if (onValueChanged != null)
                {
                    // Listeners run before the tween starts, so they see the new index while the
                    // strip is still at its old position.
                    onValueChanged();
                }


                if (scrollText)
                {
                    // DOTween reads and writes only anchoredPosition.x through these delegates,
                    // leaving y untouched, and moves it to the option's target over tweenDuration
                    // seconds.
                    DOTween.To(
                    delegate() { return contentScroller.anchoredPosition.x; },
                    delegate(float x)
                    {
                        Vector2 vec = contentScroller.anchoredPosition;
                        vec.x = x;
                        contentScroller.anchoredPosition = vec;
                    },
                    GetOptionX(idx), tweenDuration);
                }
            }
        }

        float GetOptionX(int optionIdx)
        {
            // Index 0 sits at the content offset, and each later option moves the strip one
            // OptionWidth further left.
            return optionIdx * OptionWidth * -1f + GetContentOffset();
        }

        public virtual void ClearOptions()
        {
            // Destroy only takes effect at the end of the frame, so children are deactivated first
            // to hide them at once. childCount stays the same through both loops.
            for (int i = 0; i < contentScroller.childCount; i++)
            {
                contentScroller.GetChild(i).gameObject.SetActive(false);
            }
            for (int i = 0; i < contentScroller.childCount; i++)
            {
                Destroy(contentScroller.GetChild(i).gameObject);
            }
        }

        protected virtual int GetOptionCount()
        {
            // This walks the whole enumerator on every call, and SelectOption(int) calls it up to
            // three times.
            var enumerator = GetContentEnumerator();
            int count = 0;
            while (enumerator.MoveNext())
            {
                count++;
            }
            return count;
        }

        public void SelectMiddle()
        {
            SelectOption(GetOptionCount() / 2);
        }

        protected virtual IEnumerator GetContentEnumerator()
        {
            return contentScroller.transform.GetEnumerator();
        }

        public void SelectOption(GameObject optionObj)
        {
            // The object's position in the enumerator becomes the index. An object that is not
            // found leaves the selection unchanged.
            int count = 0;
            var enumerator = GetContentEnumerator();
            while (enumerator.MoveNext())
            {
                Transform current = (Transform)enumerator.Current;
                if (current.gameObject == optionObj)
                {
                    selectionIdx = count;
                    return;
                }
                count++;
            }
        }

        public virtual void Select(int optionIdx)
        {
            SelectOption(optionIdx);
        }
    }
}
