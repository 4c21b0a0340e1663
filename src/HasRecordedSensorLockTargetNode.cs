/*
 * Nodes that manage the sensor-lock target recorded in the String_SensorLockedTargetGUID behavior
 * variable. They check whether the pilot's sensor-lock ability can be used, clear the record, look
 * for any enemy worth a free lock, and confirm that a recorded target still exists and is alive. A
 * null or empty GUID counts as no record.
 */
using BattleTech;
using BattleTech.UI;
using UnityEngine;

class HasSensorLockAbilityNode : LeafBehaviorNode {
	public HasSensorLockAbilityNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit) {
	}

	protected override BehaviorTreeResults Tick() {
		// A unit that is not operational or has already fired this round is treated as unable to
		// lock before the pilot is consulted.
		if (!unit.IsOperational || unit.HasFiredThisRound)
		{
			return BehaviorTreeResults.BehaviorTreeResultsFromBoolean( false);
		}
		Pilot pilot = unit.GetPilot();
		bool ret = false;
		if (pilot != null)
		{
			Ability ability = pilot.GetActiveAbility(ActiveAbilityID.SensorLock);
			if (ability != null)
			{
				ret |= ability.IsAvailable;
			}
		}
		return BehaviorTreeResults.BehaviorTreeResultsFromBoolean( ret);
	}

}

class ClearSensorLockNode : LeafBehaviorNode
{
	public ClearSensorLockNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit) {
	}

	protected override BehaviorTreeResults Tick() {
		// Writing an empty string makes the recorded-target checks treat the record as absent.
		unit.BehaviorTree.unitBehaviorVariables.SetVariable( BehaviorVariableName.String_SensorLockedTargetGUID, new BehaviorVariableValue( string.Empty));
		return BehaviorTreeResults.BehaviorTreeResultsFromBoolean( true);
	}
}

class HasSensorLockTargetNode : LeafBehaviorNode
{
	public HasSensorLockTargetNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit) {
	}

	protected override BehaviorTreeResults Tick() {
		for (int s = 0; s < unit.BehaviorTree.enemyUnits.Count; s++)
		{
			ICombatant lockTarget = unit.BehaviorTree.enemyUnits[s];
			float quality;
			bool freeLock = AIUtil.EvaluateSensorLockQuality( unit, lockTarget, out quality);
			// The lock must be free and its quality must strictly exceed
			// Float_MinimumSensorLockQuality, so a quality equal to the minimum does not pass.
			if (freeLock && quality > unit.BehaviorTree.GetBehaviorVariableValue( BehaviorVariableName.Float_MinimumSensorLockQuality).FloatVal)
			{
				return BehaviorTreeResults.BehaviorTreeResultsFromBoolean( true);
			}
		}
		return BehaviorTreeResults.BehaviorTreeResultsFromBoolean( false); // no free locks of sufficient quality
	}
}

class HasRecordedSensorLockTargetNode : LeafBehaviorNode {

	public HasRecordedSensorLockTargetNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit) {
	}

	protected override BehaviorTreeResults Tick() {
		string lockTargetGUID = unit.BehaviorTree.GetBehaviorVariableValue( BehaviorVariableName.String_SensorLockedTargetGUID).StringVal;
		bool hasValue = !( lockTargetGUID == null || lockTargetGUID.Length == 0);
		if (!hasValue)
		{
			return BehaviorTreeResults.BehaviorTreeResultsFromBoolean( false);
		}

		ICombatant lockTarget = unit.Combat.ItemRegistry.GetItemByGUID<ICombatant>( lockTargetGUID);
		// A GUID that no longer resolves, or that resolves to a dead combatant, gives failure.
		return BehaviorTreeResults.BehaviorTreeResultsFromBoolean( (lockTarget != null && !lockTarget.IsDead));
	}

}
