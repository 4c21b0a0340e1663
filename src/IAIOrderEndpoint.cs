/*
 * Contract for a receiver of AI orders, behavior tree switches, variable resets and target
 * priority records.
 */
using BattleTech;

public interface IAIOrderEndpoint
{
    void IssueAIOrder(AIOrder order);
    void ResetBehaviorVariables();
    void SetBehaviorTree(BehaviorTreeIDEnum behaviorTreeID);
    void AddTargetPriorityRecord(ITargetPriorityRecord targetPriorityRecord);
}
