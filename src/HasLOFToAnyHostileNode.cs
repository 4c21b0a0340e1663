/*
 * Leaf nodes that ask whether the unit can engage a hostile, either from where it stands or from
 * reachable positions, plus one that asks whether living hostiles can get behind it. The
 * reachable-location checks switch pathing to walking and report Running until the path grids are
 * complete. They then test each sampled path node against each living enemy, succeeding on the
 * first line of fire or on the first node within melee distance.
 */
using System.Collections.Generic;
using BattleTech;
using UnityEngine;

class HasDirectLOFToAnyHostileNode : LeafBehaviorNode {

	public HasDirectLOFToAnyHostileNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit) {

	}

	protected override BehaviorTreeResults Tick() {

	    // Succeeds at the first actor enemy that is in direct line of fire or whose distance is
	    // within the unit's max walk distance; enemies that are not actors are skipped.
	    for (int i = 0; i < unit.BehaviorTree.enemyUnits.Count; ++i)
	    {
	        ICombatant combatant = unit.BehaviorTree.enemyUnits[i];
	        AbstractActor enemy = combatant as AbstractActor;
	        if (enemy == null)
	        {
	            continue;
	        }
	        if (AIUtil.UnitHasDirectLOFToUnit(unit, enemy, unit.Combat))
	        {
	            return new BehaviorTreeResults(BehaviorNodeState.Success);
	        }
            // This is plain 3D distance, e.g. an enemy at distance 150 with a max walk distance of
            // 160 gives success even without line of fire.
            float distanceSquared = (enemy.CurrentPosition - unit.CurrentPosition).magnitude;
	        if (distanceSquared <= unit.MaxWalkDistance)
	        {
	            return new BehaviorTreeResults(BehaviorNodeState.Success);
	        }
	    }

		return new BehaviorTreeResults(BehaviorNodeState.Failure);
	}
}

class HasDirectLOFToAnyHostileFromReachableLocationsNode : LeafBehaviorNode {

	public HasDirectLOFToAnyHostileFromReachableLocationsNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit) {

	}

	protected override BehaviorTreeResults Tick() {
	    // Selects walking before the grid check, so the sampled nodes below are read from the
	    // current grid after that call; while the grids are incomplete the node returns Running
	    // instead of a result.
	    unit.Pathing.SetWalking();
	    if (!unit.Pathing.ArePathGridsComplete)
	    {
	        return new BehaviorTreeResults(BehaviorNodeState.Running);
	    }
	    List<PathNode> sampledPathNodes = unit.Pathing.CurrentGrid.GetSampledPathNodes();
	    foreach (PathNode item in sampledPathNodes)
	    {
	        for (int i = 0; i < unit.BehaviorTree.enemyUnits.Count; i++)
	        {
	            ICombatant combatant = unit.BehaviorTree.enemyUnits[i];
	            AbstractActor abstractActor = combatant as AbstractActor;
	            if (abstractActor != null && !abstractActor.IsDead)
	            {
	                if (AIUtil.UnitHasDirectLOFToTargetFromPosition(unit, abstractActor, unit.Combat, item.Position))
	                {
                        return new BehaviorTreeResults(BehaviorNodeState.Success);
	                }
	                // Melee reach is judged on 2D distance, so a height difference between the
	                // node and the enemy does not count.
	                float distanceSquared = AIUtil.Get2DDistanceBetweenVector3s(abstractActor.CurrentPosition, item.Position);
	                if (distanceSquared <= unit.Combat.Constants.MoveConstants.MeleeDistance)
	                {
                        return new BehaviorTreeResults(BehaviorNodeState.Success);
	                    
	                }
	            }
	        }
	    }
	    return new BehaviorTreeResults(BehaviorNodeState.Failure);
	}
}

class HasLOFToAnyHostileFromReachableLocationsNode : LeafBehaviorNode {

	public HasLOFToAnyHostileFromReachableLocationsNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit) {

	}

	protected override BehaviorTreeResults Tick() {

		unit.Pathing.SetWalking();

		// evaluate if we can fire at any enemy
		if (!unit.Pathing.ArePathGridsComplete)
		{
		    return new BehaviorTreeResults(BehaviorNodeState.Running);
		}
		List<PathNode> sampledPathNodes = unit.Pathing.CurrentGrid.GetSampledPathNodes();
		foreach (PathNode item in sampledPathNodes)
		{
			for (int j = 0; j < unit.BehaviorTree.enemyUnits.Count; j++)
			{
			    ICombatant combatant = unit.BehaviorTree.enemyUnits[j];
			    // Unlike the direct-LOF variant, this check accepts any living combatant, not only
			    // actors, and uses the general line-of-fire test.
			    if (combatant.IsDead)
			    {
			        continue;
			    }
			    if (AIUtil.UnitHasLOFToTargetFromPosition(unit, combatant, unit.Combat, item.Position))
			    {
			        return new BehaviorTreeResults(BehaviorNodeState.Success);
			    }
			    float distanceSquared = AIUtil.Get2DDistanceBetweenVector3s(combatant.CurrentPosition, item.Position);
			    if (distanceSquared <= unit.Combat.Constants.MoveConstants.MeleeDistance)
			    {
			        return new BehaviorTreeResults(BehaviorNodeState.Success);
			    }
			}
		}

		return new BehaviorTreeResults(BehaviorNodeState.Failure);
	}
}


class AnyHostileBehindMeNode : LeafBehaviorNode {

	public AnyHostileBehindMeNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit) {

	}

	protected override BehaviorTreeResults Tick() {

	    // get all living hostiles
	    List<AbstractActor> hostileActors = new List<AbstractActor>();
	    for (int i = 0; i < unit.Combat.AllActors.Count; i++)
	    {
	        AbstractActor actor = unit.Combat.AllActors[i];
	        if (!actor.IsDead && actor.team.IsEnemy( unit.team))
	        {
	            hostileActors.Add(actor);
	        }
	    }

		// check if any of the enemies can get behind the unit
		return BehaviorTreeResults.BehaviorTreeResultsFromBoolean( AITeam.CanAnyUnitsFromListGetBehindUnit( unit, hostileActors));
	}
}
