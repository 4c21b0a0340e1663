/*
 * Leaf and decorator nodes for a unit's AI behavior tree, each returning Success, Failure or
 * Running from Tick. Most are conditions that read the unit, its pilot skills or behavior
 * variables without changing anything. The movement nodes share state held on the unit's
 * BehaviorTree: the movementCandidateLocations list and the influence map evaluator's
 * WorkspaceEvaluationEntries. SortMoveCandidatesByInfMapNode must finish before the nodes that
 * treat entry 0 as the best move, and FilterMovesForHeatNode swaps in a new candidate list.
 * WithLogContextNode opens a shoot-log StringBuilder on the tree before its child runs and hands
 * the text to the combat AI log cache when it completes.
 */
using ZENVORIA.Collections;
using ZENVORIA.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using BattleTech;
using BattleTech.UI;
using UnityEngine;
using System.Text;

//------------------------------------------------------------------------------
// BehaviorNodes that decide movement and attacks and all that stuff
//------------------------------------------------------------------------------

class StandNode : LeafBehaviorNode
{
    public StandNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
    {
        
    }

    /// <summary>
    /// Succeeds only for a prone mech, and then attaches an OrderInfo of type Stand to the returned
    /// result. A non-mech unit, or a mech that is already standing, fails so that other branches
    /// can be tried.
    /// </summary>
    protected override BehaviorTreeResults Tick()
    {
        // The as-cast yields null for any actor that is not a Mech, which sends it to the failure
        // branch.
        Mech mech = this.unit as Mech;
        if (mech == null)
        {
            return new BehaviorTreeResults(BehaviorNodeState.Failure);
        }

        else
        {
            if (mech.IsProne)
            {
                var ret = new BehaviorTreeResults(BehaviorNodeState.Success);
                ret.orderInfo = new OrderInfo(OrderType.Stand);
                LogAI("Issuing stand order: " + ret, "AI.BehaviorNodes");
                return ret;
            }
        }
               
        return new BehaviorTreeResults(BehaviorNodeState.Failure);
    }
}

class IsUnsteadyNode : LeafBehaviorNode
{
    public IsUnsteadyNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
    {

    }

    /// <summary>
    /// Pure condition on the unit's unsteady flag; it logs which way it went and changes no state.
    /// </summary>
    protected override BehaviorTreeResults Tick()
    {
        if (this.unit.IsUnsteady == true)
        {
            LogAI("unit is labelled as being unsteady. Success.", "AI.BehaviorNodes");
            return new BehaviorTreeResults(BehaviorNodeState.Success);
        }
        LogAI("unit is not labelled as being unsteady. Failing.", "AI.BehaviorNodes");
        return new BehaviorTreeResults(BehaviorNodeState.Failure);
    }
}

class IsBracedNode : LeafBehaviorNode
{
    public IsBracedNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
    {

    }

    /// <summary>
    /// Checks BracedLastRound, so it reflects bracing from the previous round and not any choice
    /// made this turn.
    /// </summary>
    protected override BehaviorTreeResults Tick()
    {
        if (this.unit.BracedLastRound == true)
        {
            LogAI("unit is labelled as being braced. Success.", "AI.BehaviorNodes");
            return new BehaviorTreeResults(BehaviorNodeState.Success);
        }
        LogAI("unit is not labelled as being braced. Failing.", "AI.BehaviorNodes");
        return new BehaviorTreeResults(BehaviorNodeState.Failure);
    }
}

class IsEvasiveNode : LeafBehaviorNode
{
    public IsEvasiveNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
    {

    }

    /// <summary>
    /// Pure condition on the unit's evasive flag, logging either outcome.
    /// </summary>
    protected override BehaviorTreeResults Tick()
    {
        if (this.unit.IsEvasive == true)
        {
            LogAI("unit is labelled as being evasive. Success.", "AI.BehaviorNodes");
            return new BehaviorTreeResults(BehaviorNodeState.Success);
        }
        LogAI("unit is not labelled as being evasive. Failing.", "AI.BehaviorNodes");
        return new BehaviorTreeResults(BehaviorNodeState.Failure);
    }
}

class IsInspiredNode : LeafBehaviorNode
{
    public IsInspiredNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
    {

    }

    /// <summary>
    /// Non-mech units fail before the flag is read, because IsFuryInspired is reached only through
    /// Mech.
    /// </summary>
    protected override BehaviorTreeResults Tick()
    {
        Mech mech = this.unit as Mech;
        if (mech == null)
        {
            return new BehaviorTreeResults(BehaviorNodeState.Failure);
        }
        return BehaviorTreeResults.BehaviorTreeResultsFromBoolean(mech.IsFuryInspired);
    }
}

class IsAlertedNode : LeafBehaviorNode
{
    public IsAlertedNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
    {

    }

    /// <summary>
    /// Reads the Bool_Alerted behavior variable through the unit's own BehaviorTree rather than the
    /// tree field passed to the constructor.
    /// </summary>
    protected override BehaviorTreeResults Tick()
    {
        bool isAlerted = this.unit.BehaviorTree.GetBehaviorVariableValue(BehaviorVariableName.Bool_Alerted).BoolVal;
        return new BehaviorTreeResults(isAlerted ? BehaviorNodeState.Success : BehaviorNodeState.Failure);
    }
}

class HasMoveCandidatesNode : LeafBehaviorNode
{
    public HasMoveCandidatesNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
    {

    }

    protected override BehaviorTreeResults Tick()
    {
        // The null test comes first so that Count is never read on a null list; a null list and an
        // empty list both fail.
        if (this.tree.movementCandidateLocations == null || this.tree.movementCandidateLocations.Count == 0)
        {
            return new BehaviorTreeResults(BehaviorNodeState.Failure);
        }
        else
        {
            return new BehaviorTreeResults(BehaviorNodeState.Success);
        }
    }
}

class DebugLogNode : LeafBehaviorNode
{
    /// <summary>
    /// Fixed at construction, so every tick writes the same text.
    /// </summary>
    string logMsg;

    public DebugLogNode(string name, BehaviorTree tree, AbstractActor unit, string msg) : base(name, tree, unit)
    {
        this.logMsg = msg;
    }

    /// <summary>
    /// Writes the message to the AI logger, then appends it plus a newline to the team's
    /// accumulated behaviorTreeLogString. It always succeeds, so it can sit in a sequence without
    /// changing the outcome.
    /// </summary>
    protected override BehaviorTreeResults Tick()
    {
        this.LogAI(this.logMsg, "AI.BehaviorNodes");

        // The team is cast to AITeam to reach behaviorTreeLogString, which the base team type does
        // not expose.
        AITeam team = this.unit.team as AITeam;
        team.behaviorTreeLogString += this.logMsg;
        team.behaviorTreeLogString += "\n";

        return new BehaviorTreeResults(BehaviorNodeState.Success);
    }
}

class DebugLogToContextNode : LeafBehaviorNode
{
    string logMsg;
    AIDebugContext context;

    public DebugLogToContextNode(string name, BehaviorTree tree, AbstractActor unit, string msg, AIDebugContext context) : base(name, tree, unit)
    {
        this.logMsg = msg;
        this.context = context;
    }

    /// <summary>
    /// Hands the fixed message to the tree's debug context chosen at construction and always
    /// succeeds.
    /// </summary>
    protected override BehaviorTreeResults Tick()
    {
        this.unit.BehaviorTree.AddMessageToDebugContext(this.context, logMsg);
        return new BehaviorTreeResults(BehaviorNodeState.Success);
    }

}

class DebugLogEnemiesByThreatNode : LeafBehaviorNode
{
    public DebugLogEnemiesByThreatNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
    {

    }

    /// <summary>
    /// Dumps the current enemyUnits list into the Shoot debug context between two "----" lines.
    /// Each row starts with the enemy's list index, so a third enemy prints as "[2] ...". Dead
    /// enemies are marked instead of described, and the node always succeeds.
    /// </summary>
    protected override BehaviorTreeResults Tick()
    {
        this.unit.BehaviorTree.AddMessageToDebugContext(AIDebugContext.Shoot, "enemies by threat");
        this.unit.BehaviorTree.AddMessageToDebugContext(AIDebugContext.Shoot, "----");

        for (int i = 0; i < this.unit.BehaviorTree.enemyUnits.Count; i++)
        {
            ICombatant enemy = this.unit.BehaviorTree.enemyUnits[i];
            if (enemy.IsDead)
            {
                this.unit.BehaviorTree.AddMessageToDebugContext(AIDebugContext.Shoot, string.Format("[{0}] --DEAD-- {1}", i, enemy.DisplayName));
            }
            else
            {
                // Only AbstractActor enemies carry unit, variant, nickname and pilot; any other
                // combatant prints just its display name.
                AbstractActor actor = enemy as AbstractActor;
                if (actor != null)
                {
                    var pilot = actor.GetPilot();
                    // A missing pilot prints as "???" so the line is still formatted.
                    string pilotName = pilot != null ? pilot.Description.Name : "???";
                    this.unit.BehaviorTree.AddMessageToDebugContext(AIDebugContext.Shoot, string.Format("[{0}] {1} {2} {3} {4} {5}", i, enemy.DisplayName, actor.UnitName, actor.VariantName, actor.Nickname, pilotName));
                }
                else
                {
                    this.unit.BehaviorTree.AddMessageToDebugContext(AIDebugContext.Shoot, string.Format("[{0}] {1}", i, enemy.DisplayName));
                }
            }
        }

        this.unit.BehaviorTree.AddMessageToDebugContext(AIDebugContext.Shoot, "----");

        return new BehaviorTreeResults(BehaviorNodeState.Success);
    }
}

/// <summary>
/// BehaviorNode that constructs a debug log for any logs ticked by it and its children.
/// </summary>
class WithLogContextNode : DecoratorBehaviorNode
{
    /// <summary>
    /// Chooses which debug buffer OnStart creates and OnComplete flushes; only Shoot is handled.
    /// </summary>
    AIDebugContext context;

    public WithLogContextNode(string name, BehaviorTree tree, AbstractActor unit, AIDebugContext context) : base(name, tree, unit)
    {
        this.context = context;
    }

    /// <summary>
    /// Tick passes through the child's result unchanged; the logging work happens in OnStart and
    /// OnComplete, which bracket the child's run.
    /// </summary>
    protected override BehaviorTreeResults Tick()
    {
        return this.ChildNode.Update();
    }

    /// <summary>
    /// Replaces the tree's shoot-log StringBuilder with a new one and writes a header naming the
    /// unit and pilot. Because the builder lives on the shared tree and not in this node, code
    /// ticked while the child runs can reach it.
    /// </summary>
    protected override void OnStart()
    {
        switch (this.context)
        {
            case AIDebugContext.Shoot:
                this.tree.debugLogShootContextStringBuilder = new StringBuilder();
                var pilot = this.unit.GetPilot();
                string pilotName = pilot != null ? pilot.Description.Name : "???";
                this.tree.debugLogShootContextStringBuilder.AppendLine(string.Format("Shooting Log for {0} {1} {2} {3} {4}", this.unit.DisplayName, this.unit.UnitName, this.unit.VariantName, unit.Nickname, pilotName));
                break;
            // Any context other than Shoot is only reported as an error; no builder is created.
            default:
                Debug.LogError("unrecognized debug log context: " + context);
                break;
        }
        return;
    }

    /// <summary>
    /// Collects the buffered text and stores it in the combat's AILogCache under a filename built
    /// from the context key, which is "shoot" for the Shoot context.
    /// </summary>
    protected override void OnComplete()
    {
        string buffer = null;
        string key = null;

        switch (this.context)
        {
            case AIDebugContext.Shoot:
                buffer = this.tree.debugLogShootContextStringBuilder.ToString();
                // Clearing the field stops a later run from appending to this finished log; the
                // next OnStart creates a new builder.
                this.tree.debugLogShootContextStringBuilder = null;
                key = "shoot";
                break;
            default:
                Debug.LogError("unrecognized debug log context: " + context);
                break;
        }

        var logFilename = this.unit.Combat.AILogCache.MakeFilename(key);
        this.unit.Combat.AILogCache.AddLogData(logFilename, buffer);
    }
}

class SetMoodNode : LeafBehaviorNode
{
    /// <summary>
    /// The mood written onto the unit's BehaviorTree on every tick.
    /// </summary>
    private AIMood mood;

    public SetMoodNode(string name, BehaviorTree tree, AbstractActor unit, AIMood mood) : base(name, tree, unit)
    {
        this.mood = mood;
    }

    protected override BehaviorTreeResults Tick()
    {
        // Writes to the unit's BehaviorTree, so IsMoodNode and other readers of that tree see the
        // change. This node always succeeds.
        this.unit.BehaviorTree.mood = mood;
        return new BehaviorTreeResults(BehaviorNodeState.Success);
    }
}

class IsMoodNode : LeafBehaviorNode
{
    private AIMood testMood;

    public IsMoodNode(string name, BehaviorTree tree, AbstractActor unit, AIMood mood) : base(name, tree, unit)
    {
        this.testMood = mood;
    }

    protected override BehaviorTreeResults Tick()
    {
        // Succeeds only when the tree's current mood equals the mood given at construction.
        return BehaviorTreeResults.BehaviorTreeResultsFromBoolean(this.unit.BehaviorTree.mood == testMood);
    }
}

class HasBulwarkSkillNode : LeafBehaviorNode
{
    public HasBulwarkSkillNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
    {

    }

    protected override BehaviorTreeResults Tick()
    {
        // Turns the unit's HasBulwarkAbility flag straight into the node result.
        return BehaviorTreeResults.BehaviorTreeResultsFromBoolean(this.unit.HasBulwarkAbility);
    }
}

class HasRecklessSkillNode : LeafBehaviorNode
{
    public HasRecklessSkillNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
    {

    }

    protected override BehaviorTreeResults Tick()
    {
        // Goes by CanMoveAfterShooting: the node succeeds when the unit may still move after it
        // fires.
        return BehaviorTreeResults.BehaviorTreeResultsFromBoolean(this.unit.CanMoveAfterShooting);
    }
}

class IsStationaryMoveInBulwarkThresholdNode : LeafBehaviorNode
{
    public IsStationaryMoveInBulwarkThresholdNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
    {

    }

    /// <summary>
    /// Succeeds when some entry that keeps the unit in place, at the same position with the same
    /// 8-way facing, scores near the top of the RegularMoveAccumulator range. Scores are normalized
    /// to 0..1 across all entries and compared with 1 minus Float_BulwarkThresholdPercentage/100.
    /// Example: lowest 10, highest 30 and a stationary entry at 28 give 0.9; a 20% threshold sets
    /// the cutoff at 0.8, so it succeeds, while a 5% threshold needs 0.95 and fails.
    /// </summary>
    protected override BehaviorTreeResults Tick()
    {
        // Failing on an empty list keeps the min/max sentinels below from being used as real
        // bounds.
        if (this.unit.BehaviorTree.influenceMapEvaluator.WorkspaceEvaluationEntries.Count == 0)
        {
            return new BehaviorTreeResults(BehaviorNodeState.Failure);
        }

        // The facing is bucketed into 8 directions so that a small angle difference still counts
        // as the same facing.
        float combatantFacingDegreeZ = this.unit.CurrentRotation.eulerAngles.y;
        int combatantFacing8 = PathingUtil.FloatAngleTo8Angle(combatantFacingDegreeZ);

        // find highest and lowest values first
        float lowestValue = Single.MaxValue;
        float highestValue = Single.MinValue;

        // Scans every entry up to Count, unlike the drawing code further on, which stops at
        // firstFreeWorkspaceEvaluationEntryIndex.
        for (int i = 0; i < this.unit.BehaviorTree.influenceMapEvaluator.WorkspaceEvaluationEntries.Count; i++)
        {
            lowestValue = Mathf.Min(lowestValue, this.unit.BehaviorTree.influenceMapEvaluator.WorkspaceEvaluationEntries[i].RegularMoveAccumulator);
            highestValue = Mathf.Max(highestValue, this.unit.BehaviorTree.influenceMapEvaluator.WorkspaceEvaluationEntries[i].RegularMoveAccumulator);
        }

        for (int i = 0; i < this.unit.BehaviorTree.influenceMapEvaluator.WorkspaceEvaluationEntries.Count; i++)
        {
            WorkspaceEvaluationEntry entry = this.unit.BehaviorTree.influenceMapEvaluator.WorkspaceEvaluationEntries[i];

            // for stationary movement, position and angle can't differ
            if (entry.Position != this.unit.CurrentPosition)
            {
                continue;
            }
            // Entries whose facing lands in a different 8-way bucket would turn the unit, so they
            // are skipped.
            if (PathingUtil.FloatAngleTo8Angle(entry.Angle) != combatantFacing8)
            {
                continue;
            }

            float accumValue = entry.RegularMoveAccumulator;
            // Maps the entry onto 0..1, where 0 is the worst regular-move score in the list and 1
            // is the best.
            float normalizedAccumValue = (accumValue - lowestValue) / (highestValue - lowestValue);

            // A larger threshold percentage lowers the cutoff and lets more stationary entries
            // qualify; 100 accepts any score at or above 0.
            bool isInSortingRange = normalizedAccumValue >= (1.0 - this.unit.BehaviorTree.GetBehaviorVariableValue(BehaviorVariableName.Float_BulwarkThresholdPercentage).FloatVal / 100.0f);
            if (isInSortingRange)
            {
                return new BehaviorTreeResults(BehaviorNodeState.Success);
            }

        }

        return new BehaviorTreeResults(BehaviorNodeState.Failure);
    }
}

class SortMoveCandidatesByInfMapNode : LeafBehaviorNode
{

    public SortMoveCandidatesByInfMapNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
    {

    }

    /// <summary>
    /// Orders entries from highest to lowest GetHighestAccumulator, because it compares the second
    /// argument against the first. After sorting, index 0 holds the best candidate, and the
    /// Highest... nodes below rely on that.
    /// </summary>
    private class AccumulatorComparer : IComparer<WorkspaceEvaluationEntry>
    {
        public AccumulatorComparer()
        {
        }

        public int Compare(WorkspaceEvaluationEntry wee1, WorkspaceEvaluationEntry wee2)
        {
            return wee2.GetHighestAccumulator().CompareTo(wee1.GetHighestAccumulator());
        }
    }

    /// <summary>
    /// Maps a 0..1 score onto a gradient with five colour stops and interpolates linearly inside
    /// the stop pair that brackets the value. Example: 0.35 lies between 0.2 (red) and 0.5
    /// (yellow), so lerp is 0.5 and the result is (1, 0.5, 0). Values below 0 or above 1 are
    /// clamped to the end colours.
    /// </summary>
    Color getColorForValue(float v)
    {
        var colors = new List<KeyValuePair<float, Color>>()
        {
            new KeyValuePair<float, Color>(0.0f, new Color(1,0,0.5f)),
            new KeyValuePair<float, Color>(0.2f, new Color(1,0,0)),
            new KeyValuePair<float, Color>(0.5f, new Color(1,1,0)),
            new KeyValuePair<float, Color>(0.9f, new Color(0,1,0)),
            new KeyValuePair<float, Color>(1.0f, new Color(1,1,1))
        };

        if (v < 0)
        {
            return colors[0].Value;
        }

        if (v > 1.0f)
        {
            return colors[colors.Count - 1].Value;
        }

        // Each pass checks one adjacent pair of stops; a value that sits exactly on a stop matches
        // the first pair that includes it.
        for (int i = 1; i < colors.Count; ++i)
        {
            int prevIdx = i - 1;
            float loValue = colors[prevIdx].Key;
            float hiValue = colors[i].Key;

            if (loValue <= v && v <= hiValue)
            {
                Color loColor = colors[prevIdx].Value;
                Color hiColor = colors[i].Value;

                float lerp = (v - loValue) / (hiValue - loValue);

                float colorR = Mathf.Lerp(loColor.r, hiColor.r, lerp);
                float colorG = Mathf.Lerp(loColor.g, hiColor.g, lerp);
                float colorB = Mathf.Lerp(loColor.b, hiColor.b, lerp);

                return new Color(colorR, colorG, colorB);
            }
        }


        // Reached only when no pair brackets the value, such as NaN, for which every comparison is
        // false.
        return Color.magenta;
    }

    /// <summary>
    /// Makes two passes over the used entries, those below firstFreeWorkspaceEvaluationEntryIndex.
    /// The first finds a single min and max across both the regular and sprint accumulators, and
    /// the second draws one ray for each kind of move an entry has. Sharing one scale keeps regular
    /// and sprint colours comparable.
    /// </summary>
    void drawDebugLines()
    {
        int i;

        float minVal = Single.MaxValue;
        float maxVal = Single.MinValue;

        for (i = 0; i < this.unit.BehaviorTree.influenceMapEvaluator.firstFreeWorkspaceEvaluationEntryIndex; i++)
        {
            var entry = this.unit.BehaviorTree.influenceMapEvaluator.WorkspaceEvaluationEntries[i];       
            if (entry.HasRegularMove)
            {
                float a = entry.RegularMoveAccumulator;
                minVal = Mathf.Min(minVal, a);
                maxVal = Mathf.Max(maxVal, a);
            }
            if (entry.HasSprintMove)
            {
                float a = this.unit.BehaviorTree.influenceMapEvaluator.WorkspaceEvaluationEntries[i].SprintMoveAccumulator;
                minVal = Mathf.Min(minVal, a);
                maxVal = Mathf.Max(maxVal, a);
            }
        }

        for (i = 0; i < this.unit.BehaviorTree.influenceMapEvaluator.firstFreeWorkspaceEvaluationEntryIndex; i++)
        {
            var entry = this.unit.BehaviorTree.influenceMapEvaluator.WorkspaceEvaluationEntries[i];

            if (entry.HasRegularMove)
            {
                DrawTick(entry, entry.RegularMoveAccumulator, minVal, maxVal);
            }

            if (entry.HasSprintMove)
            {                
                DrawTick(entry, entry.SprintMoveAccumulator, minVal, maxVal);               
            }

        }
    }

    /// <summary>
    /// Draws a coloured debug ray at the entry's position that leans along its facing. The colour
    /// comes from the accumulator normalized between minVal and maxVal, and the ray stays on screen
    /// for 20 seconds.
    /// </summary>
    void DrawTick(WorkspaceEvaluationEntry entry, float accum, float minVal, float maxVal)
    {
        Vector3 pos = entry.Position;
        float angleDegY = entry.Angle;

        var rot = Quaternion.Euler(0.0f, angleDegY, 0.0f);
        var dir = rot * Vector3.forward;

        // When all values are equal, the midpoint 0.5 is used instead of dividing by zero.
        float normalizedAccumulator = 0.5f;
        if (maxVal > minVal)
        {
            normalizedAccumulator = (accum - minVal) / (maxVal - minVal);
        }
        var col = this.getColorForValue(normalizedAccumulator);
        float duration = 20.0f;

        // Adding up to the facing vector tilts the ray 45 degrees upward. Its length is 0.4 × √2
        // hex widths, roughly 0.57, because the two unit vectors are perpendicular.
        Vector3 from = (dir + Vector3.up) * 0.4f * this.unit.Combat.HexGrid.HexWidth;
        UnityEngine.Debug.DrawRay(pos, from, col, duration);
    }

    /// <summary>
    /// Runs once when the node starts, before any Tick, and prepares the evaluator for this unit.
    /// Tick then advances that evaluation in time slices.
    /// </summary>
    protected override void OnStart()
    {
        // global setup but doesn't complete movement
        this.unit.BehaviorTree.influenceMapEvaluator.InitializeEvaluationForUnit(this.unit);
        LogAI(string.Format("Sorting {0} candidates by influence map", this.unit.BehaviorTree.movementCandidateLocations.Count), "AI.BehaviorNodes");
    }

    /// <summary>
    /// Spreads the influence map evaluation over several ticks, returning Running until it is done.
    /// It then resets the evaluator, sorts the used entries best-first, exports them to CSV, draws
    /// debug rays and succeeds.
    /// </summary>
    protected override BehaviorTreeResults Tick()
    {

        // With no candidates, the evaluator is reset and the node fails at once instead of running
        // an empty evaluation.
        if (this.unit.BehaviorTree.movementCandidateLocations.Count == 0)
        {
            // nothing to do, evaluation isn't running
            this.unit.BehaviorTree.influenceMapEvaluator.Reset();
            return new BehaviorTreeResults(BehaviorNodeState.Failure);
        }

        // run per-unit; need to run over several ticks
        bool evalComplete = this.unit.BehaviorTree.influenceMapEvaluator.RunEvaluationForSeconds(0.02f);
        // Each tick spends up to 0.02 seconds on evaluation; the node keeps reporting Running
        // until the evaluator reports completion.
        if (!evalComplete)
        {
            return new BehaviorTreeResults(BehaviorNodeState.Running);
        }

        // evaluation complete; reset evaluator to free resources
        this.unit.BehaviorTree.influenceMapEvaluator.Reset();

        // sortem
        var comparer = new AccumulatorComparer();
        // Only the range below firstFreeWorkspaceEvaluationEntryIndex is sorted, so slots past it
        // do not enter the ordering. Afterwards, entry 0 has the highest accumulator.
        this.unit.BehaviorTree.influenceMapEvaluator.WorkspaceEvaluationEntries.Sort(0, this.unit.BehaviorTree.influenceMapEvaluator.firstFreeWorkspaceEvaluationEntryIndex,  comparer);
        this.unit.BehaviorTree.influenceMapEvaluator.ExportInfluenceMapToCSV();

        LogLevel logLevel;
        ZENVORIA.Logging.Logger.GetLoggerLevel("AI", out logLevel);

        this.drawDebugLines();

        return new BehaviorTreeResults(BehaviorNodeState.Success);
    }
}

class FilterMoveCandidatesByReachabilityNode : LeafBehaviorNode
{

    public FilterMoveCandidatesByReachabilityNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
    {

    }

    protected override BehaviorTreeResults Tick()
    {
        return new BehaviorTreeResults(BehaviorNodeState.Success);
    }
}

class HighestMoveCandidateIsStationaryNode : LeafBehaviorNode
{

    public HighestMoveCandidateIsStationaryNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
    {

    }

    /// <summary>
    /// Reads entry 0 of the workspace list, so it assumes SortMoveCandidatesByInfMapNode has
    /// already ordered it best-first. The best move counts as stationary when its best move type is
    /// Stationary, or when it lies in the unit's current hex with the same 8-way facing.
    /// </summary>
    protected override BehaviorTreeResults Tick()
    {
        if (this.unit.BehaviorTree.influenceMapEvaluator.WorkspaceEvaluationEntries == null || this.unit.BehaviorTree.influenceMapEvaluator.WorkspaceEvaluationEntries.Count == 0)
        {
            this.LogAI("no move candidates, failing", "AI.BehaviorNodes");
            return new BehaviorTreeResults(BehaviorNodeState.Failure);
        }

        // Comparing axial hex coordinates rather than raw positions treats two points in the same
        // hex as the same place.
        Vector2 currentAxial = this.unit.Combat.HexGrid.CartesianToHexAxial(this.unit.CurrentPosition);
        Vector2 candidateAxial = this.unit.Combat.HexGrid.CartesianToHexAxial(this.unit.BehaviorTree.influenceMapEvaluator.WorkspaceEvaluationEntries[0].Position);

        float unitDegY = this.unit.CurrentRotation.eulerAngles.y;
        int unit8Way = PathingUtil.FloatAngleTo8Angle(unitDegY);

        float candidateDegY = this.unit.BehaviorTree.influenceMapEvaluator.WorkspaceEvaluationEntries[0].Angle;
        int candidate8Way = PathingUtil.FloatAngleTo8Angle(candidateDegY);

        bool isStationary = (this.unit.BehaviorTree.influenceMapEvaluator.WorkspaceEvaluationEntries[0].GetBestMoveType() == MoveType.Stationary) || (currentAxial == candidateAxial && unit8Way == candidate8Way);
        if (isStationary)
        {
            this.LogAI("best movement is stationary", "AI.BehaviorNodes");
            return new BehaviorTreeResults(BehaviorNodeState.Success);
        }

        this.LogAI("best movement is not stationary", "AI.BehaviorNodes");
        return new BehaviorTreeResults(BehaviorNodeState.Failure);
    }
}

class HighestPriorityMoveCandidateIsAttackNode : LeafBehaviorNode
{

    public HighestPriorityMoveCandidateIsAttackNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
    {

    }

    /// <summary>
    /// Checks whether the top entry in movementCandidateLocations, which is not the workspace entry
    /// list, would let the unit fire on some enemy. It builds the destination pose, finds the
    /// longest weapon range and whether any weapon can fire indirectly, then succeeds at the first
    /// enemy actor that is fully visible now and that has line of fire from that pose.
    /// </summary>
    protected override BehaviorTreeResults Tick()
    {
        if (this.unit.BehaviorTree.movementCandidateLocations == null || this.unit.BehaviorTree.movementCandidateLocations.Count == 0)
        {
            this.LogAI("no move candidates, failing", "AI.BehaviorNodes");
            return new BehaviorTreeResults(BehaviorNodeState.Failure);
        }

        MoveDestination destination = this.unit.BehaviorTree.movementCandidateLocations[0];

        Vector3 moveLocation = destination.PathNode.Position;
        // PathNode.Angle holds an 8-way index, so it is turned back into degrees before the
        // rotation is built.
        Quaternion moveRotation = Quaternion.Euler(0.0f, PathingUtil.FloatAngleFrom8Angle(destination.PathNode.Angle), 0.0f);

        float maxRange = 0;
        bool hasIndirect = false;
        // With no weapons, maxRange stays 0 and hasIndirect stays false when passed to the
        // line-of-fire check.
        for (int i = 0; i < this.unit.Weapons.Count; i++)
        {
            Weapon weapon = this.unit.Weapons[i];
            maxRange = Mathf.Max(maxRange, weapon.MaxRange);
            hasIndirect |= weapon.IndirectFireCapable;
        }

        for (int i = 0; i < this.unit.BehaviorTree.enemyUnits.Count; i++)
        {
            ICombatant enemy = this.unit.BehaviorTree.enemyUnits[i];
            if (enemy is AbstractActor)
            {
                AbstractActor enemyActor = enemy as AbstractActor;
                // Visibility is taken from the unit's current cache, not from the candidate
                // position.
                if (this.unit.VisibilityCache.VisibilityToTarget(enemyActor).VisibilityLevel == VisibilityLevel.LOSFull)
                {
                    if (this.unit.Combat.LOFCache.UnitHasLOFToTargetAtTargetPosition(this.unit, enemyActor, maxRange, moveLocation, moveRotation, enemyActor.CurrentPosition, enemyActor.CurrentRotation, hasIndirect))
                    {
                        return new BehaviorTreeResults(BehaviorNodeState.Success);
                    }
                }
            }
        }

        return new BehaviorTreeResults(BehaviorNodeState.Failure);
    }
}

class HighestPriorityMoveCandidateIsWalkingMoveNode : LeafBehaviorNode
{

    public HighestPriorityMoveCandidateIsWalkingMoveNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
    {

    }

    /// <summary>
    /// Succeeds when the best move type of workspace entry 0, the best entry after sorting, is
    /// Walking.
    /// </summary>
    protected override BehaviorTreeResults Tick()
    {
        if (this.unit.BehaviorTree.influenceMapEvaluator.WorkspaceEvaluationEntries == null || this.unit.BehaviorTree.influenceMapEvaluator.WorkspaceEvaluationEntries.Count == 0)
        {
            this.LogAI("no move candidates, failing", "AI.BehaviorNodes");
            return new BehaviorTreeResults(BehaviorNodeState.Failure);
        }

        var destination = this.unit.BehaviorTree.influenceMapEvaluator.WorkspaceEvaluationEntries[0];

        return BehaviorTreeResults.BehaviorTreeResultsFromBoolean(destination.GetBestMoveType() == MoveType.Walking);
    }
}

class RewriteHighestPriorityMoveCandidateAsSprintNode : LeafBehaviorNode
{

    public RewriteHighestPriorityMoveCandidateAsSprintNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
    {

    }

    protected override BehaviorTreeResults Tick()
    {
        if (this.unit.BehaviorTree.influenceMapEvaluator.WorkspaceEvaluationEntries == null || this.unit.BehaviorTree.influenceMapEvaluator.WorkspaceEvaluationEntries.Count == 0)
        {
            this.LogAI("no move candidates, failing", "AI.BehaviorNodes");
            return new BehaviorTreeResults(BehaviorNodeState.Failure);
        }

        var destination = this.unit.BehaviorTree.influenceMapEvaluator.WorkspaceEvaluationEntries[0];

        return new BehaviorTreeResults(BehaviorNodeState.Success);
    }
}

class DelaySecondsNode : LeafBehaviorNode
{
    /// <summary>
    /// The wait length in seconds, fixed at construction.
    /// </summary>
    float delayTimeSeconds;

    /// <summary>
    /// Set in OnStart, so each new run of the node restarts the wait.
    /// </summary>
    float startTime;

    public DelaySecondsNode(string name, BehaviorTree tree, AbstractActor unit, float seconds) : base(name, tree, unit)
    {
        this.delayTimeSeconds = seconds;
    }

    protected override void OnStart()
    {
        // realtimeSinceStartup is Unity's wall-clock time and is unaffected by Time.timeScale.
        startTime = Time.realtimeSinceStartup;
        LogAI("Started at " + startTime, "AI.BehaviorNodes");
    }

    /// <summary>
    /// Returns Running until the elapsed real time reaches the delay. A delay of 0 or less succeeds
    /// on the first tick.
    /// </summary>
    protected override BehaviorTreeResults Tick()
    {
        float curTime = Time.realtimeSinceStartup;
        LogAI("Ticked at " + startTime, "AI.BehaviorNodes");

        float deltaTime = curTime - startTime;
        LogAI("deltaTime: " + deltaTime, "AI.BehaviorNodes");

        if (deltaTime >= this.delayTimeSeconds)
        {
            LogAI("complete", "AI.BehaviorNodes");
            return new BehaviorTreeResults(BehaviorNodeState.Success);
        }

        LogAI("pending", "AI.BehaviorNodes");
        return new BehaviorTreeResults(BehaviorNodeState.Running);
    }
}

class DelayCountNode : LeafBehaviorNode
{
    /// <summary>
    /// Stored as a float even though the constructor takes an int.
    /// </summary>
    float delayCountMax;
    float counter;

    public DelayCountNode(string name, BehaviorTree tree, AbstractActor unit, int countMax) : base(name, tree, unit)
    {
        this.delayCountMax = countMax;
    }

    protected override void OnStart()
    {
        counter = 0;
        LogAI("Started counter", "AI.BehaviorNodes");
    }

    /// <summary>
    /// The counter rises before the comparison, so a countMax of 3 gives Running, Running, then
    /// Success on the third tick; 0 or 1 succeeds on the first tick.
    /// </summary>
    protected override BehaviorTreeResults Tick()
    {
        counter++;
        LogAI("counter now: " + counter, "AI.BehaviorNodes");

        if (counter >= this.delayCountMax)
        {
            LogAI("complete", "AI.BehaviorNodes");
            return new BehaviorTreeResults(BehaviorNodeState.Success);
        }

        LogAI("pending", "AI.BehaviorNodes");
        return new BehaviorTreeResults(BehaviorNodeState.Running);
    }
}

class IsOverheatedNode : LeafBehaviorNode
{
    public IsOverheatedNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
    {

    }

    /// <summary>
    /// Non-mechs fail. A mech succeeds only when its current heat is strictly above the acceptable
    /// level returned by AIUtil.
    /// </summary>
    protected override BehaviorTreeResults Tick()
    {
        Mech mech = this.unit as Mech;
        if (mech == null)
        {
            return new BehaviorTreeResults(BehaviorNodeState.Failure);
        }

        float acceptableHeatLevel = AIUtil.GetAcceptableHeatLevelForMech(mech);
        float currentHeat = mech.CurrentHeat;

        return new BehaviorTreeResults(currentHeat > acceptableHeatLevel ? BehaviorNodeState.Success : BehaviorNodeState.Failure);
    }
}

class FilterMovesForHeatNode : LeafBehaviorNode
{

    public FilterMovesForHeatNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
    {

    }

    /// <summary>
    /// Replaces the candidate list with those moves whose heat is tolerable; non-mechs pass through
    /// unchanged. Heat for a candidate is current heat plus the move's cost plus the per-turn heat
    /// of the design mask at the destination. Sprint moves only need to stay below MaxHeat. Other
    /// moves are kept when, for some enemy, firing stays under MaxHeat or the expected damage beats
    /// that enemy's minimum hit points, or when there is no target at all.
    /// </summary>
    protected override BehaviorTreeResults Tick()
    {
        Mech mech = this.unit as Mech;
        if (mech == null)
        {
            return new BehaviorTreeResults(BehaviorNodeState.Success);
        }

        float maxHeat = mech.MaxHeat;
        float currentHeat = mech.CurrentHeat;

        var newMoves = new List<MoveDestination>();

        for (int i = 0; i < mech.BehaviorTree.movementCandidateLocations.Count; i++)
        {

            var candidate = mech.BehaviorTree.movementCandidateLocations[i];

            MoveType moveType = candidate.MoveType;
            Vector3 candidatePosition = candidate.PathNode.Position;
            // A position with no design mask adds no terrain heat.
            DesignMaskDef mask = mech.Combat.MapMetaData.GetPriorityDesignMaskAtPos(candidatePosition);
            float terrainHeat = mask == null ? 0.0f : mask.heatPerTurn;
            float moveHeat = 0.0f; // calc per move type
            bool hasEnemyTargets = false;

            switch (moveType)
            {
                case MoveType.Walking:
                case MoveType.Backward:
                    moveHeat = mech.WalkHeat;
                    break;
                case MoveType.Sprinting:
                    moveHeat = mech.SprintHeat;
                    break;
                case MoveType.Jumping:
                    // Jump heat is based on the straight-line distance from the current position
                    // to the candidate.
                    moveHeat = mech.CalcJumpHeat((candidatePosition - mech.CurrentPosition).magnitude);
                    break;
                default:
                    moveHeat = 0.0f;
                    break;
            }

            // Example: current heat 40, walk heat 10 and a mask adding 5 give a candidate heat of
            // 55.
            float candidateHeat = currentHeat + moveHeat + terrainHeat;

            if (moveType == MoveType.Sprinting)
            {
                // sprinting is special case with odd move pseudo costs, but also worst case
                if (candidateHeat < maxHeat)
                {
                    newMoves.Add(candidate);
                }
            }
            else
            {
                bool isCoolIfUnlucky = false;
                bool isDamageSufficient = false;

                // Enemies are checked in list order, and the first enemy that meets either test
                // decides that the move is kept.
                for (int j = 0; j < mech.BehaviorTree.enemyUnits.Count; j++)
                {
                    ICombatant enemy = mech.BehaviorTree.enemyUnits[j];

                    float totalEnemyDamageToMech = 0f;
                    float totalEnemyHeatToMech = 0f;

                    // Loops over the mech's own weapons that can fire at this enemy from the
                    // candidate position. It sums expected damage as to-hit × shots × damage per
                    // shot, and adds a weapon's HeatGenerated only once the running damage total
                    // is above zero.
                    for (int k = 0; k < mech.Weapons.Count; k++)
                    {
                        Weapon weapon = mech.Weapons[k];
                        if (weapon.CanFire && weapon.WillFireAtTargetFromPosition(enemy, candidatePosition))
                        {
                            AbstractActor enemyActor = enemy as AbstractActor;
                            bool targetIsEvasive = enemyActor != null && enemyActor.IsEvasive;

                            float enemyToHitMech = weapon.GetToHitFromPosition(enemy, 1, candidatePosition, enemy.CurrentPosition, true, targetIsEvasive, false);
                            totalEnemyDamageToMech += enemyToHitMech * (((float)weapon.ShotsWhenFired) * weapon.DamagePerShotFromPosition(MeleeAttackType.NotSet, candidatePosition, enemy));
                            if (totalEnemyDamageToMech > 0)
                            {
                                hasEnemyTargets = true;
                                totalEnemyHeatToMech += weapon.HeatGenerated;
                            }
                        }
                    }

                    // Both totals are scaled by behavior variables before the tests, so those
                    // fractions tune how cautious the filter is.
                    totalEnemyHeatToMech *= mech.BehaviorTree.GetBehaviorVariableValue(BehaviorVariableName.Float_HeatFracForHeatFilter).FloatVal;
                    totalEnemyDamageToMech *= mech.BehaviorTree.GetBehaviorVariableValue(BehaviorVariableName.Float_DamageFracForHeatFilter).FloatVal;

                    // don't stomp one out
                    if (candidateHeat + totalEnemyHeatToMech < maxHeat)
                    {
                        // Example: candidate heat 80 plus 30 weapon heat scaled by 0.5 gives 95,
                        // which is under a MaxHeat of 100, so the move is kept.
                        isCoolIfUnlucky = true;
                        break;
                    }

                    // Otherwise, expected damage larger than the enemy's lowest hit points keeps
                    // the move even when it would overheat.
                    if (totalEnemyDamageToMech > AttackEvaluator.MinHitPoints(enemy))
                    {
                        isDamageSufficient = true;
                        break;
                    }
                }

                // A candidate from which no weapon produces expected damage against any enemy is
                // kept whatever its heat.
                if (isCoolIfUnlucky || isDamageSufficient || !hasEnemyTargets)
                {
                    newMoves.Add(candidate);
                }
            }
        }

        // The tree now holds the filtered list, which may be empty; in that case
        // HasMoveCandidatesNode fails afterwards.
        mech.BehaviorTree.movementCandidateLocations = newMoves;
        return new BehaviorTreeResults(BehaviorNodeState.Success);
    }
}

class IsOutsideCoolDownRangeNode : LeafBehaviorNode
{

    public IsOutsideCoolDownRangeNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
    {

    }

    /// <summary>
    /// Succeeds when the nearest enemy is strictly farther than Float_CoolDownRange from the unit's
    /// current position.
    /// </summary>
    protected override BehaviorTreeResults Tick()
    {

        float distToClosestEnemy = AIUtil.DistanceToClosestEnemy(this.unit, this.unit.CurrentPosition);
        float maxForCoolDown = this.unit.BehaviorTree.GetBehaviorVariableValue(BehaviorVariableName.Float_CoolDownRange).FloatVal;

        return new BehaviorTreeResults(distToClosestEnemy > maxForCoolDown ? BehaviorNodeState.Success : BehaviorNodeState.Failure);
    }
}

class HasLOSToAnyHostileNode : LeafBehaviorNode
{

    public HasLOSToAnyHostileNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
    {

    }

    /// <summary>
    /// Succeeds at the first enemy actor with full line of sight; combatants that are not
    /// AbstractActors are skipped, and an empty enemy list fails.
    /// </summary>
    protected override BehaviorTreeResults Tick()
    {

        for (int i = 0; i < this.unit.BehaviorTree.enemyUnits.Count; i++)
        {
            ICombatant enemy = this.unit.BehaviorTree.enemyUnits[i];

            if (enemy is AbstractActor)
            {
                AbstractActor enemyActor = enemy as AbstractActor;
                if (this.unit.VisibilityCache.VisibilityToTarget(enemyActor).VisibilityLevel == VisibilityLevel.LOSFull)
                {
                    return new BehaviorTreeResults(BehaviorNodeState.Success);
                }
            }
        }

        return new BehaviorTreeResults(BehaviorNodeState.Failure);
    }
}
