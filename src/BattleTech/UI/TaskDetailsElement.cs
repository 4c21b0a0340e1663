/*
 * Shows one mech-lab work order task as a name and an optional C-Bill cost in the two text fields.
 * SetData stores all three inputs first. With a null entry it returns before touching the texts,
 * so they keep their earlier values.
 */
using TMPro;
using UnityEngine;

namespace BattleTech.UI
{
    /// <summary>One task of a mech-lab work order in the task details list (name, cost).</summary>
    public class TaskDetailsElement : MonoBehaviour
    {
        public TextMeshProUGUI taskName;
        public TextMeshProUGUI taskCost;

        public WorkOrderEntry_MechLab Entry { get; private set; }

        public bool ShowCost { get; private set; }

        /// <summary>
        /// Only stored here; SetData does not apply it to any control.
        /// </summary>
        public bool Interactable { get; private set; }

        public void SetData(WorkOrderEntry_MechLab entry, bool showCost, bool interactable)
        {
            this.Entry = entry;
            this.ShowCost = showCost;
            this.Interactable = interactable;
            if (entry == null)
            {
                return;
            }
            if (this.taskName != null)
            {
                this.taskName.text = entry.Description;
            }
            if (this.taskCost != null)
            {
                // When the cost is hidden, the field is blanked rather than left with an older
                // value.
                this.taskCost.text = showCost ? UIHelpers.GetMoneyString(entry.GetCBillCost()) : string.Empty;
            }
        }
    }
}
