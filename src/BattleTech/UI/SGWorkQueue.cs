/*
 * Lists work order entries in a scrollable panel. Each top-level entry gets one SGWorkItem, kept
 * in ActiveItems. Item objects are recycled through a pool that the items also use for their
 * children. AddEntry and RemoveEntry keep the dictionary and the expand arrow in step. The arrow
 * shows only while the summed item lengths exceed the default height. The "OnExpand" button tweens
 * the scroll view between that default height and the full list length.
 */
using System.Collections.Generic;
using BattleTech;
using BattleTech.Data;
using BattleTech.Framework;
using BattleTech.UI;
using DG.Tweening;
using SVGImporter;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using WorkOrderEntry = BattleTech.WorkOrderEntry;

namespace BattleTech.UI
{
    [UIModule.PrefabNameAttr("uixPrfPanl_SIM_WorkQueue")]
    public class SGWorkQueue : UIModule
    {
        [SerializeField] private TextMeshProUGUI Header;
        [SerializeField] private ScrollRect ScrollRect;
        [SerializeField] private RectTransform WorkItemParent;
        [SerializeField] private HBSDOTweenToggle ExpandToggle;
        [SerializeField] private SVGImage ExpandArrow;
        [SerializeField] private float ScaleTime = 1.0f;
        [SerializeField] private SGWorkItem WorkItemPREFAB;
        [SerializeField] private Transform PooledItemParent;
        [SerializeField] private RectTransform DefaultWorkItemSize;
        
        
        /// <summary>
        /// Holds top-level items only. Children are reached through their parents' GetLength and
        /// Pool.
        /// </summary>
        private Dictionary<WorkOrderEntry, SGWorkItem> ActiveItems = new Dictionary<WorkOrderEntry, SGWorkItem>();
        /// <summary>
        /// Inactive items waiting for reuse by CreateWorkItem.
        /// </summary>
        private List<SGWorkItem> PooledItems = new List<SGWorkItem>();

        public override void OnAddedToHierarchy()
        {
            base.OnAddedToHierarchy();
        }

        public override void ReceiveButtonPress(string button)
        {
            if (button == "OnExpand")
            {
                RectTransform rect = ScrollRect.transform as RectTransform;
                Vector2 destination = DefaultWorkItemSize.sizeDelta;
                if (ExpandToggle.IsToggled() && IsContentLargerThanMin())
                {
                    // Grows to the full list only when toggled and the content is taller than the
                    // default. Otherwise it returns to the default size.
                    destination.y = GetListLength();
                }
                    
                // Animates the scroll view's size over ScaleTime seconds.
                Tweener t = rect.DOSizeDelta(destination, ScaleTime); 
                t.Play();
            }
            base.ReceiveButtonPress(button);
        }

        float GetListLength()
        {
            float h = 0;
            foreach (SGWorkItem item in ActiveItems.Values)
            {
                h += item.GetLength();
            }

            // Adds 50 units on top of the summed item lengths.
            h += 50;
            return h;
        }

        bool IsContentLargerThanMin()
        {
            return (GetListLength() > DefaultWorkItemSize.sizeDelta.y);
        }
        
        public void Init(SimGameState simGame)
        {
            // The arrow stays hidden until AddEntry finds the content taller than the default.
            ExpandArrow.gameObject.SetActive(false);
        }

        public SGWorkItem AddEntry(WorkOrderEntry entry, int costMileStone, int defaultCost)
        {
            // A duplicate entry is ignored, and null is returned in place of an item.
            if (ActiveItems.ContainsKey(entry))
            {
                return null;
            }

            SGWorkItem item = CreateWorkItem();
            // The item is placed under the list with unit scale before Initialize builds its
            // children.
            item.transform.SetParent(WorkItemParent);
            item.transform.localScale = Vector3.one;
            item.Initialize(this, entry, costMileStone, defaultCost);
            ActiveItems.Add(entry, item);
            ExpandArrow.gameObject.SetActive(IsContentLargerThanMin());
            return item;
        }

        public void RemoveEntry(WorkOrderEntry entry)
        {
            if (!ActiveItems.ContainsKey(entry)) return;
            SGWorkItem item = ActiveItems[entry];
            ActiveItems.Remove(entry);
            // Pool also pools the item's children and hands each one back through PoolItem.
            item.Pool();
            ExpandArrow.gameObject.SetActive(IsContentLargerThanMin());
        }

        public SGWorkItem GetEntry(WorkOrderEntry entry)
        {
            if (!ActiveItems.ContainsKey(entry)) return null;
            return ActiveItems[entry];
        }

        public SGWorkItem CreateWorkItem()
        {
            if (PooledItems.Count > 0)
            {
                // Reuses the oldest pooled item. Its old content remains until Initialize
                // overwrites it.
                SGWorkItem pooled = PooledItems[0];
                PooledItems.RemoveAt(0);
                pooled.gameObject.SetActive(true);
                return pooled;
            }
            else
            {
                return Object.Instantiate<SGWorkItem>(WorkItemPREFAB);
            }
        }

        public void PoolItem(SGWorkItem item)
        {
            item.gameObject.SetActive(false);
            PooledItems.Add(item);
            // Moving the item under PooledItemParent takes it out of the visible list.
            item.transform.SetParent(PooledItemParent);
        }

        public void ClearEntries()
        {
            // The keys are copied first because RemoveEntry removes from ActiveItems while the
            // loop runs.
            List<WorkOrderEntry> entriesToRemove = new List<WorkOrderEntry>(ActiveItems.Keys);
            foreach (WorkOrderEntry entry in entriesToRemove)
            {
                RemoveEntry(entry);
            }
        }

    }
}
