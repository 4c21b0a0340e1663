/*
 * Base class for every AI behavior tree node, bound to one actor and one tree. Update drives each
 * node's lifecycle: on a fresh start it marks the node Running and calls OnStart, then calls the
 * subclass Tick on every update. Once Tick reports a state other than Running, Update calls
 * OnComplete and logs the outcome. Exceptions in OnStart, Tick or OnComplete are caught, logged,
 * and turned into a null result instead of propagating. Each step is also appended to the team's
 * log string and to the tree's trace.
 */
using BattleTech;
using System;
using UnityEngine;

public abstract class BehaviorNode
{
    protected string name;

    protected BehaviorTree tree;

    protected AbstractActor unit;

    public int Priority;

    /// <summary>
    /// Decides whether the next Update calls OnStart; any value other than Running means a fresh
    /// start.
    /// </summary>
    private BehaviorNodeState currentState;

    public BehaviorNode(string name, BehaviorTree tree, AbstractActor unit)
    {
        this.name = name;
        this.tree = tree;
        this.unit = unit;
    }

    public void LogAI(string info, string loggerName = "AI.BehaviorNodes")
    {
        BehaviorNode.LogAI(this.unit, info, loggerName);
    }

    /// <summary>
    /// Sends the message to the AI logger, then appends the same formatted line to the team log
    /// string and to the unit's tree trace; the team is used directly as an AITeam.
    /// </summary>
    public static void LogAI(AbstractActor unit, string info, string loggerName = "AI.BehaviorNodes")
    {
        AIUtil.LogAI(info, loggerName);
        AITeam team = unit.team as AITeam;
        string formattedMsg = string.Format("Log[{0}] : {1}\n", loggerName, info);
        team.behaviorTreeLogString += formattedMsg;
        unit.BehaviorTree.behaviorTraceStringBuilder.AppendLine(formattedMsg);
    }

    public BehaviorTreeResults Update()
    {
        AITeam team = this.unit.team as AITeam;
        // A node that has finished with Success or Failure, or has been Reset, restarts here, so
        // OnStart runs once per run rather than once per tick.
        if (this.currentState != BehaviorNodeState.Running)
        {
            this.currentState = BehaviorNodeState.Running;
            team.behaviorTreeLogString = team.behaviorTreeLogString + "starting " + this.name + ".\n";
            try
            {
                this.OnStart();
            }
            catch (Exception e)
            {
                Debug.LogError(string.Format("AI Behavior Tree Error in OnStart for {0} : {1}", this.name, e));
                AITeam aiteam = team;
                aiteam.behaviorTreeLogString = aiteam.behaviorTreeLogString + "OnStart failed " + this.name + "\n" + e;

                if (DebugBridge.TestToolsEnabled)
                {
                    this.unit.Combat.MessageCenter.PublishMessage(new FloatieMessage(this.unit.GUID, this.unit.GUID, "AI ASSERT", FloatieMessage.MessageNature.AIDebug));
                }

                // The state is already Running at this point, so the next Update skips OnStart and
                // goes straight to Tick.
                return null;
            }
        }

        BehaviorTreeResults results = null;
        try
        {
            results = this.Tick();
        }
        catch (Exception e)
        {
            Debug.LogError(string.Format("AI Behavior Tree Error in Tick for {0} : {1}", this.name, e));
            AITeam aiteam = team;
            aiteam.behaviorTreeLogString = aiteam.behaviorTreeLogString + "Tick failed " + this.name + "\n" + e;

            if (DebugBridge.TestToolsEnabled )
            {
                this.unit.Combat.MessageCenter.PublishMessage(new FloatieMessage(this.unit.GUID, this.unit.GUID, "AI ASSERT", FloatieMessage.MessageNature.AIDebug));
            }

            return null;
        }

       

        // Tick is expected to return a result; a null one is logged and handed up as null.
        if (results == null)
        {
            Debug.LogError("null results from " + this.name);
            team.behaviorTreeLogString = team.behaviorTreeLogString + "Null results from " + this.name;

            if (DebugBridge.TestToolsEnabled )
            {
                this.unit.Combat.MessageCenter.PublishMessage(new FloatieMessage(this.unit.GUID, this.unit.GUID, "AI ASSERT", FloatieMessage.MessageNature.AIDebug));
            }

            return null;
        }

        // Storing the returned state keeps a Running node mid-run for the next Update, while
        // Success or Failure lets the next Update start over.
        this.currentState = results.nodeState;
        if (this.currentState != BehaviorNodeState.Running)
        {
            try
            {
                this.OnComplete();
            }
            catch (Exception e)
            {
                Debug.LogError(string.Format("AI Behavior Tree Error in OnComplete for {0} : {1}", this.name, e));
                AITeam aiteam = team;
                aiteam.behaviorTreeLogString = aiteam.behaviorTreeLogString + "OnComplete error in " + this.name + "\n" + e;
                // currentState already holds the finished state, so even after a failing
                // OnComplete the next Update restarts the node.
                return null;
            }

            AITeam aiteam2 = team;
            aiteam2.behaviorTreeLogString = aiteam2.behaviorTreeLogString + "completed " + this.name + " with " + this.currentState + " ";
            this.tree.behaviorTraceStringBuilder.AppendLine(string.Format("in update completed for {0} with result {1}.", this.name, this.currentState.ToString()));
            if (results.orderInfo != null)
            {
                AITeam aiteam3 = team;
                aiteam3.behaviorTreeLogString = aiteam3.behaviorTreeLogString + "and order info: " + results.orderInfo + "\n";
                this.tree.behaviorTraceStringBuilder.AppendLine(string.Format("order info {0}. \r\n", results.orderInfo));
            }
            else
            {
                team.behaviorTreeLogString += "and NULL order info.\n";
                this.tree.behaviorTraceStringBuilder.AppendLine("NULL order info. \r\n");
            }
        }

        return results;
    }

    /// <summary>
    /// Returns the node to Ready so its next Update calls OnStart again; composite and decorator
    /// nodes extend this to their children.
    /// </summary>
    public virtual void Reset()
    {
        this.currentState = BehaviorNodeState.Ready;
    }

    /// <summary>
    /// Does the node's work for one update and must return a non-null result; Running means more
    /// calls are needed.
    /// </summary>
    protected abstract BehaviorTreeResults Tick();


    protected virtual void OnStart()
    {
    }

    protected virtual void OnComplete()
    {
    }
}
