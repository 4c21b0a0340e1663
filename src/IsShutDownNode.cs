/*
 * Two mech-only nodes: one succeeds when the mech is shut down, the other succeeds with a startup
 * order and logs it; any non-mech unit makes either node fail.
 */
using BattleTech;
using UnityEngine;

class IsShutDownNode : LeafBehaviorNode {

	public IsShutDownNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit) {

	}

	protected override BehaviorTreeResults Tick() {

		if (!(unit is Mech mech))
			return new BehaviorTreeResults(BehaviorNodeState.Failure);

		return new BehaviorTreeResults(mech.IsShutDown ? BehaviorNodeState.Success : BehaviorNodeState.Failure);
	}
}

class MechStartUpNode : LeafBehaviorNode {

	public MechStartUpNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit) {

	}

	protected override BehaviorTreeResults Tick() {

		if (!(unit is Mech mech))
			return new BehaviorTreeResults(BehaviorNodeState.Failure);

		BehaviorTreeResults results = new BehaviorTreeResults(BehaviorNodeState.Success);
		// The order only rides on the result, and this node does not check whether the mech is
		// shut down.
		results.orderInfo = new OrderInfo(OrderType.StartUp);

		this.LogAI("Issuing startup order: " + results, "AI.BehaviorNodes");

		return results;
	}
}
