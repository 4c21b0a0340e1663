/*
 * InspireAvailableNode always fails. EvaluateInspirationValueNode decides whether inspiring is
 * worth it, and ClaimInspirationNode succeeds with an order claiming inspiration for the unit.
 */
using BattleTech;
using UnityEngine;

class InspireAvailableNode : LeafBehaviorNode {

	public InspireAvailableNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit) {

	}

	protected override BehaviorTreeResults Tick() {
		return BehaviorTreeResults.BehaviorTreeResultsFromBoolean(false);
	}
}

class EvaluateInspirationValueNode : LeafBehaviorNode {

	public EvaluateInspirationValueNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit) {
	}

	public static bool ShouldUnitUseInspire(AbstractActor unit)
	{
		// Inspire is chosen only for units on an AI team that can be inspired, whose max
		// inspiration damage delta reaches the minimum variable and exceeds the team target scaled
		// down by its window; e.g. a target of 100 with a window of 0.2 needs more than 80.
		float damage = AIUtil.CalcMaxInspirationDelta( unit, true);
		AITeam aiTeam = unit.team as AITeam;

		if (aiTeam == null || !unit.CanBeInspired )
			return false;

		if (damage < unit.BehaviorTree.GetBehaviorVariableValue(BehaviorVariableName.Float_MinimumInspirationDamage).FloatVal )
			return false;
		float windowLowerPerent = 1f - aiTeam.GetInspirationWindow();
		return damage > aiTeam.GetInspirationTargetDamage() * windowLowerPerent;
	}

	protected override BehaviorTreeResults Tick() {

		return BehaviorTreeResults.BehaviorTreeResultsFromBoolean( ShouldUnitUseInspire( unit));

	}
}

class ClaimInspirationNode : LeafBehaviorNode {

	public ClaimInspirationNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit) {
	}

	protected override BehaviorTreeResults Tick() {

		BehaviorTreeResults results = new BehaviorTreeResults(BehaviorNodeState.Success);
		results.orderInfo = new ClaimInspirationOrderInfo(unit);

		return results;
	}
}
