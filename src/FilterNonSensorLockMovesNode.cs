/*
 * Two leaf nodes prune the tree's shared movementCandidateLocations list by replacing it with the
 * destinations that pass a test, and both always report success, even when the new list is empty.
 * The first keeps spots within adjusted sensor range of the recorded sensor-lock target. The
 * second keeps spots from which some weapon would fire at some enemy.
 */
using System.Collections.Generic;
using BattleTech;
using BattleTech.UI;
using UnityEngine;

/// <summary>
/// Pairs a candidate path node with the kind of move that reaches it.
/// </summary>
public class MoveDestination
{
	public PathNode PathNode;
	public MoveType MoveType;

	public MoveDestination( PathNode pathNode, MoveType moveType)
	{
		this.PathNode = pathNode;
		this.MoveType = moveType;
	}
}

class FilterNonSensorLockMovesNode : LeafBehaviorNode
{
	public FilterNonSensorLockMovesNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit) {
	}

	protected override BehaviorTreeResults Tick() {
		string targetGUID = unit.BehaviorTree.GetBehaviorVariableValue( BehaviorVariableName.String_SensorLockedTargetGUID).StringVal;
		bool hasValue = !( targetGUID == null || targetGUID.Length == 0);
		// With no recorded target, the candidate list is left untouched and the node still
		// succeeds.
		if (!hasValue)
		{
			return BehaviorTreeResults.BehaviorTreeResultsFromBoolean( true);
		}
		AbstractActor enemy = unit.Combat.ItemRegistry.GetItemByGUID<AbstractActor>( targetGUID);
		if (enemy == null)
		{
			Debug.LogError( "Can't find sensor locked target with GUID " + targetGUID);
			return BehaviorTreeResults.BehaviorTreeResultsFromBoolean( true);
		}

		// Range is compared with the straight-line distance from each destination to the target's
		// current position, so a spot exactly at the range limit is kept.
		float sensorLockRange = unit.Combat.LOS.GetAdjustedSensorRange( unit, enemy);

		List<MoveDestination> list = new List<MoveDestination>();
		for (int i = 0; i < tree.movementCandidateLocations.Count; i++)
		{
			MoveDestination moveDest = tree.movementCandidateLocations[i];
			//check distance to target
			float distance = ( moveDest.PathNode.Position - enemy.CurrentPosition).magnitude;
			if (distance <= sensorLockRange)
			{
				list.Add( moveDest);
			}
		}
		tree.movementCandidateLocations = list;
		return BehaviorTreeResults.BehaviorTreeResultsFromBoolean( true);
	}
}

class FilterOutNonLOFMovesNode : LeafBehaviorNode {
	public FilterOutNonLOFMovesNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit) {
	}

	protected override BehaviorTreeResults Tick() {
		List<MoveDestination> list = new List<MoveDestination>();
		for (int i = 0; i < tree.movementCandidateLocations.Count; i++)
		{
			MoveDestination moveDest = tree.movementCandidateLocations[i];

			bool foundEnemy = false;
			for ( int j = 0; j < unit.Weapons.Count; j++)
			{
				Weapon weapon = unit.Weapons[j];
				for (int s = 0; s < unit.BehaviorTree.enemyUnits.Count; s++)
				{
					ICombatant shootingTarget = unit.BehaviorTree.enemyUnits[s];
					// The rotation comes from the destination's stored 8-way facing, so each
					// weapon is tested as if the unit stood there facing that way; the first
					// weapon-and-enemy pair that would fire keeps the spot.
					Quaternion rotation = Quaternion.Euler( 0f, (float)PathingUtil.FloatAngleFrom8Angle( moveDest.PathNode.Angle), 0f);
					if (weapon.WillFireAtTargetFromPosition( shootingTarget, moveDest.PathNode.Position, rotation))
					{
						foundEnemy = true;
						break;
					}
				}

				if (foundEnemy)
				{
					break;
				}
			}

			if (foundEnemy)
			{
				list.Add( moveDest);
			}
		}
		tree.movementCandidateLocations = list;
		return BehaviorTreeResults.BehaviorTreeResultsFromBoolean( true);
	}
}
