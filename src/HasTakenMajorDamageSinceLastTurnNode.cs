using BattleTech;
using UnityEngine;

class HasTakenMajorDamageSinceLastTurnNode : LeafBehaviorNode {

	public HasTakenMajorDamageSinceLastTurnNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit) {

	}

	protected override BehaviorTreeResults Tick() {

		// get prior reading for total unit armor
		float priorArmor = tree.previousAverageArmor;
		// With no positive prior reading there is nothing to compare against, and the ratio would
		// divide by zero.
		if (priorArmor <= 0f)
		{
			return new BehaviorTreeResults(BehaviorNodeState.Failure);
		}
		

		// calc the newly expected armor
		unit.EvaluateExpectedArmor();

		// get the current reading for unit armor
		float newArmor = unit.averageArmor;

		// calculate the difference
		float damageRatio = (priorArmor - newArmor) / priorArmor;

		// compare the difference against the major damage ratio behavior variable
		float majorDamageRatio = tree.GetBehaviorVariableValue(BehaviorVariableName.Float_MajorDamageRatio).FloatVal;
		// For example, prior 200 and new 150 give 0.25, which succeeds with a ratio variable of
		// 0.2.
		if (damageRatio >= majorDamageRatio)
		{
			return new BehaviorTreeResults(BehaviorNodeState.Success);
		}		

		return new BehaviorTreeResults(BehaviorNodeState.Failure);
	}
}
