/*
 * Succeeds when the summed shooting damage expected from every living enemy actor, taken as a
 * fraction of the unit's minimum hit points, falls below a percentage read from a behavior
 * variable; fails if that variable is missing.
 */
using BattleTech;
using UnityEngine;

class ExpectedDamageToMeLessThanNode : LeafBehaviorNode {

	BehaviorVariableName bvName;

	public ExpectedDamageToMeLessThanNode(string name, BehaviorTree tree, AbstractActor unit, BehaviorVariableName bvName) : base(name, tree, unit) {
		this.bvName = bvName;
	}

	protected override BehaviorTreeResults Tick() {
		BehaviorVariableValue percentBV = tree.GetBehaviorVariableValue(bvName);
		if (percentBV == null)
		{
			return new BehaviorTreeResults(BehaviorNodeState.Failure);
		}
		// The variable holds a whole percentage, so 25 becomes 0.25 to match the
		// damage-to-hit-points ratio below.
		float percent = (float)percentBV.FloatVal / 100f;

		float hitPoints = AttackEvaluator.MinHitPoints( unit);

		float expectedDamage = 0f;
		for (int i = 0; i < unit.BehaviorTree.enemyUnits.Count; i++)
		{
			AbstractActor enemy = unit.BehaviorTree.enemyUnits[i] as AbstractActor;
			if (enemy == null || enemy.IsDead)
				continue;
			expectedDamage	+= AIUtil.ExpectedDamageForAttack( enemy, AIUtil.AttackType.Shooting, enemy.Weapons, unit, enemy.CurrentPosition, unit.CurrentPosition, false, unit);
		}


		float ratio = expectedDamage / hitPoints;

		return BehaviorTreeResults.BehaviorTreeResultsFromBoolean( ratio < percent);
	}
}
