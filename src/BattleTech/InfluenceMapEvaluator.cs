using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;

namespace BattleTech
{
    /// <summary>
    /// Scores a unit's move candidates with the influence-map factors. The workspace holds one
    /// entry per candidate position and facing (pushed directly, or taken from the tree's
    /// movementCandidateLocations when evaluation starts, a move facing the tree's first enemy).
    /// Each factor's raw scores are scaled to 0..1 over all entries (all 0 when they are equal),
    /// multiplied by the factor's weight behaviour variable and added to the entry's regular or
    /// sprint accumulator. The work is time-sliced: RunEvaluationForSeconds returns false until
    /// every factor has scored every entry.
    /// </summary>
    public class InfluenceMapEvaluator
    {
        public List<WorkspaceEvaluationEntry> WorkspaceEvaluationEntries = new List<WorkspaceEvaluationEntry>();

        public int firstFreeWorkspaceEvaluationEntryIndex;

        public List<InfluenceMapPositionFactor> positionalFactors = new List<InfluenceMapPositionFactor>();

        /// <summary>
        /// When set, ExportInfluenceMapToCSV also writes the table to a file in this folder.
        /// </summary>
        public string ExportDirectory;

        public string LastCSVExport { get; private set; }

        private AbstractActor unit;

        private bool evaluationStarted;

        private int factorIndex;

        private int entryIndex;

        private bool sprintPass;

        private readonly List<float> rawValues = new List<float>();

        public InfluenceMapEvaluator()
        {
            this.positionalFactors.Add(new PreferSurroundingHostileUnitsFactor());
            this.positionalFactors.Add(new PreferNotSurroundedByHostileUnitsFactor());
            this.positionalFactors.Add(new PreferEqualizeExposureCountPositionalFactor());
            this.positionalFactors.Add(new PreferInsideFenceNegativeLogicPositionalFactor());
            this.positionalFactors.Add(new PreferInsideExcludedRegionPositionalFactor());
            this.positionalFactors.Add(new PreferExposedAlonePositionalFactor());
            this.positionalFactors.Add(new PreferFiringSolutionWhenExposedAllyPositionalFactor());
            this.positionalFactors.Add(new PreferNearExposedAllyPositionalFactor());
        }

        /// <summary>
        /// Prepares an evaluation for the unit; entries already pushed are kept.
        /// </summary>
        public void InitializeEvaluationForUnit(AbstractActor unit)
        {
            this.unit = unit;
            this.Reset();
        }

        /// <summary>
        /// Ends the evaluation in progress. The scored entries stay readable.
        /// </summary>
        public void Reset()
        {
            this.evaluationStarted = false;
            this.factorIndex = 0;
            this.entryIndex = 0;
            this.sprintPass = false;
            this.rawValues.Clear();
        }

        /// <summary>
        /// Empties the workspace.
        /// </summary>
        public void ResetWorkspace()
        {
            this.WorkspaceEvaluationEntries.Clear();
            this.firstFreeWorkspaceEvaluationEntryIndex = 0;
            this.Reset();
        }

        /// <summary>
        /// Adds a candidate; a candidate at the same position with the same 8-way facing is merged
        /// into the existing entry.
        /// </summary>
        public void WorkspacePushPathNodeAngle(PathNode pathNode, float angle, MoveType moveType)
        {
            int angle8 = PathingUtil.FloatAngleTo8Angle(angle);
            WorkspaceEvaluationEntry entry = null;
            for (int i = 0; i < this.firstFreeWorkspaceEvaluationEntryIndex; i++)
            {
                WorkspaceEvaluationEntry existing = this.WorkspaceEvaluationEntries[i];
                if (existing.Position == pathNode.Position && PathingUtil.FloatAngleTo8Angle(existing.Angle) == angle8)
                {
                    entry = existing;
                    break;
                }
            }
            if (entry == null)
            {
                entry = new WorkspaceEvaluationEntry(pathNode.Position, angle);
                this.WorkspaceEvaluationEntries.Add(entry);
                this.firstFreeWorkspaceEvaluationEntryIndex = this.WorkspaceEvaluationEntries.Count;
            }
            if (moveType == MoveType.Sprinting)
            {
                entry.HasSprintMove = true;
                entry.SprintPathNode = pathNode;
            }
            else
            {
                entry.HasRegularMove = true;
                entry.RegularPathNode = pathNode;
                entry.RegularMoveType = moveType;
            }
        }

        private void StartEvaluation()
        {
            if (this.unit.BehaviorTree != null)
            {
                List<MoveDestination> candidates = this.unit.BehaviorTree.movementCandidateLocations;
                for (int i = 0; i < candidates.Count; i++)
                {
                    PathNode node = candidates[i].PathNode;
                    // A move ends facing the first of the tree's enemies (the tree's line-of-fire
                    // checks from reachable spots assume the unit turns to its target there);
                    // staying put keeps the unit's facing.
                    bool facesEnemy = candidates[i].MoveType != MoveType.None && this.unit.BehaviorTree.enemyUnits.Count > 0;
                    float angle = facesEnemy ? PathingUtil.GetAngle(this.unit.BehaviorTree.enemyUnits[0].CurrentPosition - node.Position) : PathingUtil.FloatAngleFrom8Angle(node.Angle);
                    this.WorkspacePushPathNodeAngle(node, angle, candidates[i].MoveType);
                }
            }
            for (int i = 0; i < this.firstFreeWorkspaceEvaluationEntryIndex; i++)
            {
                this.WorkspaceEvaluationEntries[i].RegularMoveAccumulator = 0.0f;
                this.WorkspaceEvaluationEntries[i].SprintMoveAccumulator = 0.0f;
            }
            for (int i = 0; i < this.positionalFactors.Count; i++)
            {
                this.positionalFactors[i].InitEvaluationForPhaseForUnit(this.unit);
            }
            this.evaluationStarted = true;
        }

        /// <summary>
        /// Scores entries until the time is used up. True when the evaluation is complete.
        /// </summary>
        public bool RunEvaluationForSeconds(float seconds)
        {
            if (!this.evaluationStarted)
            {
                this.StartEvaluation();
            }
            System.Diagnostics.Stopwatch watch = System.Diagnostics.Stopwatch.StartNew();
            while (this.factorIndex < this.positionalFactors.Count)
            {
                InfluenceMapPositionFactor factor = this.positionalFactors[this.factorIndex];
                while (this.entryIndex < this.firstFreeWorkspaceEvaluationEntryIndex)
                {
                    WorkspaceEvaluationEntry entry = this.WorkspaceEvaluationEntries[this.entryIndex];
                    bool hasMove = this.sprintPass ? entry.HasSprintMove : entry.HasRegularMove;
                    float value = 0.0f;
                    if (hasMove)
                    {
                        MoveType moveType = this.sprintPass ? MoveType.Sprinting : entry.RegularMoveType;
                        PathNode node = this.sprintPass ? entry.SprintPathNode : entry.RegularPathNode;
                        value = factor.EvaluateInfluenceMapFactorAtPosition(this.unit, entry.Position, entry.Angle, moveType, node);
                    }
                    this.rawValues.Add(value);
                    this.entryIndex++;
                    if (watch.Elapsed.TotalSeconds > seconds)
                    {
                        return false;
                    }
                }
                this.AccumulateFactor(factor);
                this.rawValues.Clear();
                this.entryIndex = 0;
                if (!this.sprintPass)
                {
                    this.sprintPass = true;
                }
                else
                {
                    this.sprintPass = false;
                    this.factorIndex++;
                }
            }
            return true;
        }

        private void AccumulateFactor(InfluenceMapPositionFactor factor)
        {
            BehaviorVariableName weightName = this.sprintPass ? factor.GetSprintMoveWeightBVName() : factor.GetRegularMoveWeightBVName();
            BehaviorVariableValue weightValue = this.unit.BehaviorTree.GetBehaviorVariableValue(weightName);
            float weight = weightValue == null ? 0.0f : weightValue.FloatVal;
            if (weight == 0.0f)
            {
                return;
            }
            float min = float.MaxValue;
            float max = float.MinValue;
            for (int i = 0; i < this.rawValues.Count; i++)
            {
                bool hasMove = this.sprintPass ? this.WorkspaceEvaluationEntries[i].HasSprintMove : this.WorkspaceEvaluationEntries[i].HasRegularMove;
                if (!hasMove)
                {
                    continue;
                }
                min = Mathf.Min(min, this.rawValues[i]);
                max = Mathf.Max(max, this.rawValues[i]);
            }
            if (max <= min)
            {
                return;
            }
            for (int i = 0; i < this.rawValues.Count; i++)
            {
                WorkspaceEvaluationEntry entry = this.WorkspaceEvaluationEntries[i];
                float normalized = (this.rawValues[i] - min) / (max - min);
                if (this.sprintPass && entry.HasSprintMove)
                {
                    entry.SprintMoveAccumulator += weight * normalized;
                }
                else if (!this.sprintPass && entry.HasRegularMove)
                {
                    entry.RegularMoveAccumulator += weight * normalized;
                }
            }
        }

        /// <summary>
        /// The scored entries as CSV text (kept in LastCSVExport, and written to ExportDirectory
        /// when that is set).
        /// </summary>
        public void ExportInfluenceMapToCSV()
        {
            StringBuilder csv = new StringBuilder();
            csv.AppendLine("x,y,z,angle,regular,regularMove,regularScore,sprint,sprintScore");
            for (int i = 0; i < this.firstFreeWorkspaceEvaluationEntryIndex; i++)
            {
                WorkspaceEvaluationEntry entry = this.WorkspaceEvaluationEntries[i];
                csv.AppendLine(string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1},{2},{3},{4},{5},{6},{7},{8}",
                    entry.Position.x, entry.Position.y, entry.Position.z, entry.Angle,
                    entry.HasRegularMove, entry.RegularMoveType, entry.RegularMoveAccumulator,
                    entry.HasSprintMove, entry.SprintMoveAccumulator));
            }
            this.LastCSVExport = csv.ToString();
            if (!string.IsNullOrEmpty(this.ExportDirectory) && this.unit != null)
            {
                Directory.CreateDirectory(this.ExportDirectory);
                File.WriteAllText(Path.Combine(this.ExportDirectory, string.Format("influencemap_{0}.csv", this.unit.GUID)), this.LastCSVExport);
            }
        }
    }
}
