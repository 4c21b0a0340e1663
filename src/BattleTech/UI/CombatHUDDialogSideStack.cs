/*
 * Keeps a pool of dialogue items under a panel frame, creating the frame and portrait as children
 * if they are unset. GetNextItem reuses the first inactive item, or builds a new one with dialogue
 * text and a speaker-name child. HideAll deactivates every item and the frame, which leaves the
 * items free for reuse. ShownCount and HiddenCount only ever increase.
 */
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace BattleTech.UI
{
    /// <summary>
    /// The side panel that shows in-mission dialogue lines, one item per line, with the speaker's
    /// portrait.
    /// </summary>
    public class CombatHUDDialogSideStack : MonoBehaviour
    {
        public RectTransform PanelFrame;
        public Image Portrait;

        private readonly List<CombatHUDDialogItem> items = new List<CombatHUDDialogItem>();

        public int ShownCount { get; private set; }

        public int HiddenCount { get; private set; }

        public List<CombatHUDDialogItem> Items
        {
            get { return this.items; }
        }

        private void Awake()
        {
            // EnsureParts also runs at the start of ShowPortrait and GetNextItem, so the parts
            // exist whichever of these runs first.
            this.EnsureParts();
        }

        private void EnsureParts()
        {
            if (this.PanelFrame == null)
            {
                GameObject frame = new GameObject("PanelFrame");
                frame.transform.SetParent(base.transform, false);
                this.PanelFrame = frame.AddComponent<RectTransform>();
            }
            if (this.Portrait == null)
            {
                GameObject portrait = new GameObject("Portrait");
                // The portrait sits under the frame, so hiding the frame also hides the portrait.
                portrait.transform.SetParent(this.PanelFrame.transform, false);
                this.Portrait = portrait.AddComponent<Image>();
            }
        }

        public void ShowPortrait(Sprite sprite)
        {
            this.EnsureParts();
            this.Portrait.sprite = sprite;
            // A null sprite hides the portrait.
            this.Portrait.gameObject.SetActive(sprite != null);
        }

        /// <summary>A hidden item is reused; otherwise a new one is made.</summary>
        public CombatHUDDialogItem GetNextItem()
        {
            this.EnsureParts();
            for (int i = 0; i < this.items.Count; i++)
            {
                // An inactive item counts as free; HideAll makes every item inactive.
                if (!this.items[i].gameObject.activeSelf)
                {
                    this.items[i].gameObject.SetActive(true);
                    return this.items[i];
                }
            }
            GameObject go = new GameObject("DialogItem");
            go.transform.SetParent(this.PanelFrame.transform, false);
            CombatHUDDialogItem item = go.AddComponent<CombatHUDDialogItem>();
            item.DialogText = go.AddComponent<TextMeshProUGUI>();
            GameObject speaker = new GameObject("SpeakerName");
            speaker.transform.SetParent(go.transform, false);
            item.SpeakerName = speaker.AddComponent<TextMeshProUGUI>();
            // New items join the pool, and the list is never shrunk.
            this.items.Add(item);
            return item;
        }

        public void AfterDialogShow()
        {
            this.ShownCount++;
        }

        public void AfterDialogHide()
        {
            this.HiddenCount++;
        }

        public void HideAll()
        {
            for (int i = 0; i < this.items.Count; i++)
            {
                this.items[i].gameObject.SetActive(false);
            }
            if (this.PanelFrame != null)
            {
                // The frame is deactivated as well.
                this.PanelFrame.gameObject.SetActive(false);
            }
        }
    }
}
