using TMPro;
using UnityEngine;

namespace BattleTech.UI
{
    /// <summary>
    /// The confirm button of the combat HUD; the active selection state shows it with a mode and
    /// a caption and hides it again.
    /// </summary>
    public class CombatHUDFireButton : MonoBehaviour
    {
        public enum FireMode
        {
            None,
            Fire,
            Confirm,
            SensorLock,
            Reserve,
            Engage,
            DFA
        }

        public TextMeshProUGUI Text;

        public FireMode CurrentFireMode { get; private set; }

        public string CurrentText { get; private set; }

        public bool ShowHeatWarnings { get; private set; }

        public bool IsShown { get; private set; }

        public void Show(FireMode mode, string text, bool showHeatWarnings)
        {
            this.CurrentFireMode = mode;
            this.CurrentText = text ?? string.Empty;
            this.ShowHeatWarnings = showHeatWarnings;
            this.IsShown = true;
            if (this.Text != null)
            {
                this.Text.text = this.CurrentText;
            }
            base.gameObject.SetActive(true);
        }

        public void Hide()
        {
            this.CurrentFireMode = FireMode.None;
            this.IsShown = false;
            base.gameObject.SetActive(false);
        }
    }
}
