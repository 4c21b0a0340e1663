/*
 * Collects what one lance override reports: its configured and selected lance def ids, whether it
 * was tagged, and one result per unit slot. ToString renders all of this as text.
 */
using System.Collections.Generic;
using System.Text;
using BattleTech.Data;

namespace BattleTech.Framework
{
    /// <summary>
    /// What a lance override would resolve to: the selected lance def and each unit slot's result.
    /// </summary>
    public class LanceOverrideValidationResult
    {
        public string lanceName;
        public string originalLanceDefId;
        public bool taggedLance;
        public string selectedLanceDefId;
        public List<UnitOverrideValidationResult> unitResultList = new List<UnitOverrideValidationResult>();

        public LanceOverrideValidationResult()
        {
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // Example: a tagged lance with no selection prints its name, [Tagged], (tagged) and ->
            // NONE on the first line, and each unit result follows on its own line.
            sb.AppendFormat(" Lance {0} [{1}]{2} -> {3}", this.lanceName, this.originalLanceDefId, this.taggedLance ? " (tagged)" : string.Empty,
                string.IsNullOrEmpty(this.selectedLanceDefId) ? "NONE" : this.selectedLanceDefId);
            sb.AppendLine();
            foreach (UnitOverrideValidationResult unitResult in this.unitResultList)
            {
                sb.AppendLine(unitResult.ToString());
            }
            return sb.ToString();
        }
    }
}
