/*
 * Records, for one unit slot of a lance override, the ids and tags that were configured and the
 * unit and pilot defs the metadata lookup chose, and formats both as two indented report lines. A
 * slot counts as valid once a unit def was chosen, whatever happened to its pilot.
 */
using System.Text;
using BattleTech.Data;
using ZENVORIA.Collections;

namespace BattleTech.Framework
{
    /// <summary>
    /// What a unit slot of a lance override would resolve to: the configured ids and tags and the
    /// unit and pilot defs the metadata database selects for them (null when none matches).
    /// </summary>
    public class UnitOverrideValidationResult
    {
        public int unitIndex;
        public UnitType unitType;
        public bool useLance;
        public bool taggedUnit;
        public string originalUnitDefId;
        public TagSet unitTagSet;
        public TagSet unitExcludedTagSet;
        public UnitDef_MDD selectedUnitDef;
        public bool pilotUseLance;
        public bool taggedPilot;
        public string originalPilotDefId;
        public TagSet pilotTagSet;
        public TagSet pilotExcludedTagSet;
        public PilotDef_MDD selectedPilotDef;

        public UnitOverrideValidationResult()
        {
        }

        public bool IsValid
        {
            get { return this.selectedUnitDef != null; }
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // Each suffix appears only when its flag is set, so an untagged slot using its own id
            // that matched nothing reads as index, type and bracketed id followed by -> NONE.
            sb.AppendFormat("  Unit {0}: {1} [{2}]{3}{4} -> {5}", this.unitIndex, this.unitType, this.originalUnitDefId,
                this.useLance ? " (from lance)" : string.Empty, this.taggedUnit ? " tags " + this.unitTagSet : string.Empty,
                this.selectedUnitDef == null ? "NONE" : this.selectedUnitDef.UnitDefID);
            sb.AppendLine();
            // The pilot line is indented two spaces deeper, so it reads as part of the unit line
            // above it.
            sb.AppendFormat("    Pilot [{0}]{1}{2} -> {3}", this.originalPilotDefId,
                this.pilotUseLance ? " (from lance)" : string.Empty, this.taggedPilot ? " tags " + this.pilotTagSet : string.Empty,
                this.selectedPilotDef == null ? "NONE" : this.selectedPilotDef.PilotDefID);
            return sb.ToString();
        }
    }
}
