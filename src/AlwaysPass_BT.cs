/*
 * Supplies a behavior tree's root as a single BraceNode, named always_pass_root, for the given
 * unit.
 */
using BattleTech;

public static class AlwaysPass_BT
{
	public static BehaviorNode InitRootNode(BehaviorTree behaviorTree, AbstractActor unit, GameInstance game)
	{
		var behaviorNode = new BraceNode("always_pass_root", behaviorTree, unit);

		return behaviorNode;
	}
}
