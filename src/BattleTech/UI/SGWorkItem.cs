/*
 * Shows one work order entry as a row with a title, a progress reticle, milestone hash marks and a
 * days-remaining label. A large item also shows an expand arrow and a nested list with one small
 * item per sub-entry. These small items come from the owning SGWorkQueue's pool. UpdateItem
 * recomputes the row and all its children from the same cost, so Initialize must have run first.
 * Pool returns the whole tree to the queue. GetLength sums heights so the queue can size its
 * scroll view.
 */
using System.Collections.Generic;
using BattleTech.UI;
using SVGImporter;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace BattleTech.UI
{
    public class SGWorkItem : MonoBehaviour
    {
        [SerializeField]
        private CanvasGroup CanvasGroup;

        [SerializeField]
        private Image Border;

        [SerializeField]
        private Image Background;

        [SerializeField]
        private HBSDOTweenToggle Toggle;

        [SerializeField]
        private RectTransform LargeRect;

        [SerializeField]
        private RectTransform SmallRect;

        [SerializeField]
        private HBSDOTweenButton IconButton;

        [SerializeField]
        private SVGImage Icon;

        [SerializeField]
        private TextMeshProUGUI Title;

        [SerializeField]
        private TextMeshProUGUI Time;

        [SerializeField]
        private SVGImage Arrow;

        [SerializeField]
        private RectTransform Reticle;

        [SerializeField]
        private Image Timeline;

        [SerializeField]
        private List<Image> HashMarks;

        [SerializeField]
        private RectTransform SubItemParent;

        public WorkOrderEntry Entry
        {
            get { return this.entry; }
        }

        private WorkOrderEntry entry;

        /// <summary>
        /// Looks up the RectTransform on first use and caches it.
        /// </summary>
        private RectTransform RectTransform
        {
            get
            {
                if (_rectTransform == null)
                {
                    _rectTransform = GetComponent<RectTransform>();
                }
                return _rectTransform;
            }
        }
        private RectTransform _rectTransform;
        private List<SGWorkItem> children = new List<SGWorkItem>();
        private SGWorkQueue Queue;
        private int costMileStone;
        /// <summary>
        /// Per-day cost passed to Initialize. At zero, UpdateItem skips all progress display.
        /// </summary>
        private int defaultCost;
        public void Initialize(SGWorkQueue queue, WorkOrderEntry entry, int costMileStone, int cost, bool isSmall = false)
        {
            this.entry = entry;
            this.Queue = queue;
            this.costMileStone = costMileStone;

            Vector2 size;
            if (isSmall)
            {
                size = SmallRect.sizeDelta;
            }
            else
            {
                size = LargeRect.sizeDelta;
            }
            Border.rectTransform.sizeDelta = size;
            this.RectTransform.sizeDelta = size;

            Title.text = entry.Description;

            // Small items hide the arrow and the sub-item container.
            Arrow.gameObject.SetActive(!isSmall);
            SubItemParent.gameObject.SetActive(!isSmall);
            defaultCost = cost;
            
            if (!isSmall)
            {
                Toggle.SetState(ButtonState.Enabled, true);
            }
            else
            {
                Toggle.SetState(ButtonState.Disabled);
            }

            foreach (WorkOrderEntry childEntry in entry.SubEntries)
            {
                AddChild(childEntry);
            }
            
            // With a zero cost the label is blanked, and UpdateItem returns early, so it stays
            // blank.
            if (cost == 0) Time.text = string.Empty;

            UpdateItem(cost);
        }

        public void AddChild(WorkOrderEntry entry)
        {
            SGWorkItem item = Queue.CreateWorkItem();
            // Children get the parent's milestone and default cost and are always small. Their own
            // sub-entries still become items, inside a hidden container.
            item.Initialize(Queue, entry, costMileStone, defaultCost, true);
            item.transform.SetParent(SubItemParent);
            item.transform.localScale = Vector3.one;
            children.Add(item);
        }

        public void RemoveChild(WorkOrderEntry entry)
        {
            foreach (SGWorkItem i in children)
            {
            	// Returns right after the first match is removed, so the foreach never continues
            	// over the changed list. If nothing matches, nothing happens.
            	if (i.Entry == entry)
			{
				children.Remove(i);
				i.Pool();
				return;
			}
            }
        }

        public void Pool()
        {
            // Children are pooled first, then the list is cleared, and only then does this item go
            // back to the queue.
            for (int i = 0; i < children.Count; i++)
            {
                children[i].Pool();
            }
            
            children.Clear();
            Queue.PoolItem(this);
        }

        public void UpdateItem(int? cost)
        {
            // Children are updated with the same cost before this item's zero-cost check.
            for (int i = 0; i < children.Count; i++)
            {
                children[i].UpdateItem(cost);
            }
            if (defaultCost == 0)
            {
                return;
            }

            // With a cost of 250 and a milestone of 100 this yields 2, so hash marks 0, 1 and 2
            // are shown.
            int mileStones = Mathf.CeilToInt((float) (entry.GetCost()/costMileStone));
            // Paid 50 of 200 gives 0.25, which puts the reticle a quarter of the way along the
            // timeline.
            float progress = (float) entry.GetCostPaid()/(float) entry.GetCost();

            Vector2 anchor = new Vector2(progress, 0.5f);
            Reticle.anchorMin = Reticle.anchorMax = anchor;
            
            for (int i = 0; i < HashMarks.Count; i++)
            {
                HashMarks[i].gameObject.SetActive(i <= mileStones);
            }

            // A null cost falls back to the default cost given at Initialize.
            int actualCost = cost.HasValue ? cost.Value : defaultCost;
            // A remaining 250 at 100 per day gives 2.5, rounded up to 3 days.
            int daysLeft = Mathf.CeilToInt((float) entry.GetRemainingCost()/(float) actualCost);
            if (entry.IsCostPaid())
            {
                Time.text = "Done";
            }
            else
            {
                // "Days" is used only when more than one day is left.
                Time.text = string.Format("{0} Day{1}", daysLeft, daysLeft > 1 ? "s" : string.Empty);
            }
        }

        public void ReceiveButtonPress(string button)
        {
            if (button == "OnExpand")
            {
                // Sub-items are shown exactly when the toggle reports it is not toggled.
                SubItemParent.gameObject.SetActive(!Toggle.IsToggled());
            }
        }
        

        public float GetLength()
        {
            // Own height, plus each child's length and 2 extra units when the sub-item container
            // is active. Small items count only their own height.
            float h = RectTransform.sizeDelta.y;
            if (SubItemParent.gameObject.activeSelf)
            {
                for (int i = 0; i < children.Count; i++)
                {
                    h += children[i].GetLength();
                }
                h += 2;
            }
            
            return h;
        }
    }

}
