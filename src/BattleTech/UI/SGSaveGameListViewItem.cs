/*
 * Renders one save-slot row with its name, local save date, zero-padded save time and in-game
 * duration. SetData stores the slot, and LoadMe and Delete hand that stored slot to the enclosing
 * load screen, so SetData must run on the row before either is used.
 */
using BattleTech.Save.SaveGameStructure;
using System;
using System.Collections.Generic;
using System.Text;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace BattleTech.UI
{
    public class SGSaveGameListViewItem : ZENVORIAAlphaListViewItem
    {
        /// <summary>
        /// The name label is the base item's Text rather than a separate serialized field.
        /// </summary>
        private TextMeshProUGUI saveNameText => this.Text;
        [SerializeField] private Image cloudIcon;
        [SerializeField] private Image saveIcon;
        [SerializeField] private TextMeshProUGUI dateText;
        [SerializeField] private TextMeshProUGUI timeText;
        [SerializeField] private TextMeshProUGUI durationText;
        [SerializeField] private GameObject permanentSaveOverlay;
        [SerializeField] private ZENVORIAButton deleteButton;
        [SerializeField] private List<GameObject> backgroundFills = new List<GameObject>();
        private SlotModel slot;
        private SGLoadSavedGameScreen _screen;

        private SGLoadSavedGameScreen screen
        {
            get
            {
                if (!this._screen)
                    this._screen = this.GetComponentInParent<SGLoadSavedGameScreen>();
                return this._screen;
            }
        }

        public void LoadMe()
        {
            SGLoadSavedGameScreen componentInParent = this.GetComponentInParent<SGLoadSavedGameScreen>();
            componentInParent.BeginLoad(this.slot);
        }

        public void SetData(SlotModel slot)
        {
            this.slot = slot;
            this.saveNameText.text = slot.GetDisplayText();
            // SaveTime is converted to local time before the date and time are formatted, so the
            // row shows the player's clock, with the date in the current culture's short pattern.
            this.dateText.text = slot.SaveTime.ToLocalTime().ToShortDateString();
            this.timeText.text = this.TimeOfDayString(slot.SaveTime.ToLocalTime().TimeOfDay);
            // For example, a Duration of 12 is shown as "12 days".
            this.durationText.text = slot.Duration.ToString() + " days";
            this.transform.localScale = Vector3.one;
        }

        /// <summary>
        /// Builds a 24-hour HH:MM:SS string from a time of day, padding each part to two digits, so
        /// 9 h 5 min 7 s becomes 09:05:07.
        /// </summary>
        private string TimeOfDayString(TimeSpan time)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(string.Format("{0:D2}", time.Hours));
            sb.Append(":");
            sb.Append(string.Format("{0:D2}", time.Minutes));
            sb.Append(":");
            sb.Append(string.Format("{0:D2}", time.Seconds));
            return sb.ToString();
        }

        public void Delete()
        {
            this.screen.DeleteSave(this.slot);
        }
    }
}
