/*
 * Orders the tree's enemyUnits list so enemies offering free sensor locks come first, best quality
 * first. It then records the first enemy whose free lock beats the minimum quality variable, and
 * returns a sensor-lock order against the recorded target. The recording node scans the list in
 * its current order, so running the sort first makes it pick the highest-quality lock.
 */
using System.Collections.Generic;
using BattleTech;
using BattleTech.UI;
using UnityEngine;

class SortEnemiesBySensorLockQualityNode : LeafBehaviorNode {
	public SortEnemiesBySensorLockQualityNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit) {
	}

	class SortByLockQualityHelper : IComparer< ICombatant> {

		AbstractActor attacker;
		public SortByLockQualityHelper( AbstractActor attacker)
		{
			this.attacker = attacker;
		}

		/// <summary>
		/// Non-actors sort after actors. Among actors, free locks come before locks that are not
		/// free, and free locks are ordered by quality from highest to lowest, e.g. qualities 0.8
		/// and 0.5 put the 0.8 enemy first. Two locks that are not free compare equal. Lock quality
		/// is recomputed for both sides on every comparison.
		/// </summary>
		public int Compare(ICombatant a, ICombatant b) {
			AbstractActor enemyA = a as AbstractActor;
			AbstractActor enemyB = b as AbstractActor;
			if (enemyA == null && enemyB == null)
			{
				return 0;
			}
			if (enemyA == null)
			{
				return 1;
			}
			if (enemyB == null)
			{
				return -1;
			}
			float aQuality;
			float bQuality;
			bool aFreeLock = AIUtil.EvaluateSensorLockQuality( attacker, enemyA, out aQuality);
			bool bFreeLock = AIUtil.EvaluateSensorLockQuality( attacker, enemyB, out bQuality);
			if (aFreeLock && bFreeLock)
			{
				return Comparer<float>.Default.Compare( bQuality, aQuality); // from MOST to LEAST quality
			}

			if (aFreeLock)
			{
				return -1;
			}

			if (bFreeLock)
			{
				return 1;
			}

			return 0;
		}

	}

	protected override BehaviorTreeResults Tick() {
		SortByLockQualityHelper helper = new SortByLockQualityHelper( unit);
		// List.Sort is not stable, so enemies that compare equal may change their relative order.
		tree.enemyUnits.Sort( helper);
		return new BehaviorTreeResults( BehaviorNodeState.Success);
	}
}

class RecordHighestPriorityEnemyAsSensorLockTargetNode : LeafBehaviorNode
{
	public RecordHighestPriorityEnemyAsSensorLockTargetNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit) {
	}

	protected override BehaviorTreeResults Tick() {
		int i = 0;
		for (; i < unit.BehaviorTree.enemyUnits.Count; i++)
		{
			ICombatant lockTarget = unit.BehaviorTree.enemyUnits[i];
			float quality;
			bool freeLock = AIUtil.EvaluateSensorLockQuality( unit, lockTarget, out quality);
			if (freeLock && quality > unit.BehaviorTree.GetBehaviorVariableValue( BehaviorVariableName.Float_MinimumSensorLockQuality).FloatVal)
			{
				break;
			}
		}
		// Reaching the end of the list means no enemy qualified, and the recorded GUID is left
		// unchanged.
		if (i >= unit.BehaviorTree.enemyUnits.Count)
		{
			Debug.LogError( "RecordHighestPriorityEnemyAsSensorLockTargetNode: failing because no targets are acceptable");
			return BehaviorTreeResults.BehaviorTreeResultsFromBoolean( false);
		}
		ICombatant lockableTarget = unit.BehaviorTree.enemyUnits[i];
		unit.BehaviorTree.unitBehaviorVariables.SetVariable( BehaviorVariableName.String_SensorLockedTargetGUID, new BehaviorVariableValue( lockableTarget.GUID));
		return BehaviorTreeResults.BehaviorTreeResultsFromBoolean( (true));
	}
}


class SensorLockRecordedSensorLockTargetNode : LeafBehaviorNode
{
	public SensorLockRecordedSensorLockTargetNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit) {
	}

	protected override BehaviorTreeResults Tick() {
		string targetGUID = unit.BehaviorTree.GetBehaviorVariableValue( BehaviorVariableName.String_SensorLockedTargetGUID).StringVal;
		ICombatant enemy = unit.Combat.ItemRegistry.GetItemByGUID<ICombatant>( targetGUID);
		if (enemy == null)
		{
			Debug.LogError( "missing target for sensor lock: " + targetGUID);
			return BehaviorTreeResults.BehaviorTreeResultsFromBoolean( false);
		}
		// The recorded GUID is resolved again here, and a target that no longer resolves or is not
		// hostile fails the node with an error log instead of producing an order.
		if ( !unit.team.IsEnemy( enemy.team) )
		{
			Debug.LogError( "target isn't an enemy for sensor lock: " + targetGUID);
			return BehaviorTreeResults.BehaviorTreeResultsFromBoolean( false);
		}

		BehaviorTreeResults results = new BehaviorTreeResults( BehaviorNodeState.Success);
		results.orderInfo = new SensorLockOrderInfo( unit, enemy);
		return results;
	}
}
