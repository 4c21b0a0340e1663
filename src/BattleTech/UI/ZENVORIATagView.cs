/*
 * Shows a set of tags as text items inside a layout and reuses item objects through a pool.
 * Initialize sets the column count, returns the current items to the pool and looks up each tag
 * through the context's TagDataStructFetcher. It then adds the visible tags, sorts them by
 * friendly name and reorders the siblings to match. Finally it schedules a layout rebuild for the
 * end of the frame. AddTagItem takes an item from the pool or instantiates the prefab, and Clear
 * hides the active items and moves them back to the pool.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace BattleTech.UI
{
    public class ZENVORIATagView : MonoBehaviour
    {
        [SerializeField]
        private GameObject tagPrefab;
        [SerializeField]
        private LayoutGroup layoutGroup;
        [SerializeField]
        private RectTransform gridTransform;

        private int debugLevel = 0;
        /// <summary>
        /// SetColumns keeps this at 1 or more, because it divides the grid width.
        /// </summary>
        [SerializeField]
        private int columns = 1;
        // Should only use cellHeight when the number of tags goes past the max amount of columns. 
        [SerializeField]
        private int cellHeight = 32;

        /// <summary>
        /// Pool of hidden items ready for reuse; activeTextItems holds the items currently shown,
        /// and each item sits in exactly one of the two lists.
        /// </summary>
        private List<ZENVORIATagViewItem> cachedTextItems = new List<ZENVORIATagViewItem>();
        private List<ZENVORIATagViewItem> activeTextItems = new List<ZENVORIATagViewItem>();


        /// <summary>
        /// A numCols of 0 or less means a single column.
        /// </summary>
        public void Initialize(ZENVORIA.Collections.TagSet tagSet, GameContext context, bool showMissingTags, int numCols = 0)
        {
            SetColumns(numCols);
            Clear();

            TagDataStructFetcher tagDataFetcher = context.GetObject(GameContextObjectTagEnum.TagDataStructFetcher) as TagDataStructFetcher;
            // Without a fetcher the view stays empty, because Clear has already run.
            if(tagDataFetcher == null) { return; }

            foreach(string tagItem in tagSet)
            {
                TagDataStruct tagData = tagDataFetcher.GetItem(tagItem, showMissingTags);
                // Tags the fetcher cannot resolve, and tags marked not visible, are skipped;
                // showMissingTags is passed through to the fetcher.
                if(tagData == null || tagData.IsVisible == false) { continue; }

                // The tooltip string becomes the item's text, while the friendly name is stored as
                // DisplayText and used here only for sorting.
                AddTag(tagData.ToToolTipString(), tagData.FriendlyName);
            }

            // Alphabatize
            activeTextItems.Sort(SortBy_FriendlyName);

            foreach(ZENVORIATagViewItem item in activeTextItems)
            {
                // Moving each item to the end in sorted order makes the sibling order match the
                // sorted list, which the layout group follows. This includes reused items.
                item.text.gameObject.transform.SetAsLastSibling();
            }
            
            // A coroutine cannot start on an inactive GameObject, so when the view is hidden no
            // rebuild is scheduled.
            if(this.gameObject.activeInHierarchy)
            {
                StartCoroutine(DelayedLayout());
            }
        }

        public void SetColumns(int numCols)
        {
            if(numCols <= 0)
                columns = 1;
            else
                columns = numCols;

            // The check is for the exact type, so a subclass of GridLayoutGroup keeps its cell
            // size.
            if(layoutGroup.GetType() == typeof(GridLayoutGroup))
            {
                GridLayoutGroup grid = (GridLayoutGroup)layoutGroup;
                // Splits the grid width evenly across the columns; a width of 300 with 3 columns
                // gives cells of 100 by 32.
                grid.cellSize = new Vector2(gridTransform.sizeDelta.x / columns, cellHeight);
            }
        }

        private void AddTag(string text, string displayText)
        {
            ZENVORIATagViewItem tag = AddTagItem();
            tag.DisplayText = displayText;
            tag.text.text = text;

            tag.text.ProcessChangdText(true);
        }

        private ZENVORIATagViewItem AddTagItem()
        {
            ZENVORIATagViewItem tagItem;
            if (cachedTextItems.Count == 0)
            {
                // instantiate new
                tagItem = new ZENVORIATagViewItem();

                GameObject tagObj = UnityEngine.Object.Instantiate(tagPrefab);
                tagItem.text = tagObj.GetComponent<TextMeshProUGUI>();

                // SetParent keeps world position by default, so scale and rotation are reset
                // afterwards.
                tagObj.transform.SetParent(gridTransform);
                tagObj.transform.localScale = Vector3.one;
                tagObj.transform.rotation = Quaternion.identity;
            } else
            {
                // retrive from cache
                tagItem = cachedTextItems[0];
                // Reuses the first pooled item.
                cachedTextItems.Remove(tagItem);
            }

            // add in active text
            activeTextItems.Add(tagItem);
            // Pooled items were hidden by Clear, so every item is switched on again here.
            tagItem.text.gameObject.SetActive(true);

            return tagItem;
        }

        /// <summary>
        /// Blanks and hides every active item and moves it into the pool; no objects are destroyed.
        /// </summary>
        public void Clear()
        {
            foreach (ZENVORIATagViewItem tagItem in activeTextItems)
            {
                tagItem.text.text = string.Empty;
                tagItem.text.gameObject.SetActive(false);
            }

            if (activeTextItems.Count > 0)
            {
                cachedTextItems.AddRange(activeTextItems);
            }
            activeTextItems.Clear();
        }

        private IEnumerator DelayedLayout()
        {
            // Waits until the end of the frame, so the text changes made this frame are in place
            // before the grid is marked for rebuild.
            yield return new WaitForEndOfFrame();
            LayoutRebuilder.MarkLayoutForRebuild(gridTransform);
        }

        /// <summary>
        /// Returns the reverse of the two strings' normal order, and 0 when either string is null.
        /// </summary>
        private int SortBy_TextReverse(string a, string b)
        {
            int order = 0;
            if (a != null && b != null)
            {
                var s1 = a;
                var s2 = b;
                if (s1 == null) s1 = string.Empty;
                if (s2 == null) s2 = string.Empty;
                order = s2.CompareTo(s1);
            }
            return order;
        }

        /// <summary>
        /// Null or empty display names are compared as empty strings, so they sort first; a null
        /// item compares equal to anything.
        /// </summary>
        private int SortBy_FriendlyName(ZENVORIATagViewItem a, ZENVORIATagViewItem b)
        {
            int order = 0;
            if (a != null && b != null)
            {
                string s1 = a.DisplayText;
                string s2 = b.DisplayText;
                if (string.IsNullOrEmpty(s1)) s1 = string.Empty;
                if (string.IsNullOrEmpty(s2)) s2 = string.Empty;
                order = s1.CompareTo(s2);
            }
            return order;
        }

        /// <summary>
        /// Pairs a pooled text component with the name used to sort it.
        /// </summary>
        public class ZENVORIATagViewItem
        {
            public TextMeshProUGUI text;
            public string DisplayText;
        }
    }
}
