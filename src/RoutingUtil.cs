/*
 * These routing helpers sit alongside a leaf node that checks whether the unit's route exists.
 * FindRouteByGUID looks the GUID up in the combat item registry, and UnitHasRouteNode applies it
 * to the tree's route GUID variable. Decrowd walks outward from a target in growing rings, looking
 * for a point clear of every other unit's personal space. AllUnitsInsideRadiusOfPoint checks each
 * unit's distance from a point against a radius.
 */
using BattleTech;
using System.Collections.Generic;
using UnityEngine;

public class RoutingUtil
{
    public static RouteGameLogic FindRouteByGUID(BehaviorTree tree, string patrolRouteGUID)
    {
        var item = tree.battleTechGame.Combat.ItemRegistry.GetItemByGUID(patrolRouteGUID);
        // The cast gives null for an item of another type, so callers treat null as no route.
        return item as RouteGameLogic;
    }

    public static Vector3 Decrowd(Vector3 target, AbstractActor unit)
    {
        float personalSpaceRadius = unit.BehaviorTree.GetBehaviorVariableValue(BehaviorVariableName.Float_PersonalSpaceRadius).FloatVal;

        var allThings = unit.BehaviorTree.battleTechGame.Combat.ItemRegistry.WithType(TaggedObjectType.Unit).Search();

        float radius = 0;
        float theta = 0;

        // The search stops once the rings reach ten personal-space radii, and the original target
        // is then returned unchanged.
        while (radius < (10 * personalSpaceRadius))
        {
            // Radius starts at 0, so the first candidate tested is the target itself.
            Vector3 tryTarget = new Vector3(target.x + Mathf.Cos(theta) * radius, target.y, target.z + Mathf.Sin(theta) * radius);
            bool good = true;

            for (int j = 0; j < allThings.Count; j++)
            {
                AbstractActor other = allThings[j] as AbstractActor;

                /// Skip yourself!
                if (other == unit)
                {
                    continue;
                }

                float otherspace = 0;
                if (other.BehaviorTree != null)
                {
                    BehaviorVariableValue bvv = other.BehaviorTree.GetBehaviorVariableValue(BehaviorVariableName.Float_PersonalSpaceRadius);
                    if (bvv != null)
                    {
                        otherspace = bvv.FloatVal;
                    }
                }

                // A candidate is rejected when it is closer than the sum of both radii. Units with
                // no tree or no such variable contribute 0.
                float minDist = personalSpaceRadius + otherspace;

                Vector3 diff = tryTarget - other.CurrentPosition;
                float dist = diff.magnitude;

                if (dist < minDist)
                {
                    good = false;
                    break;
                }
            }

            // We've found a good patrol point!
            if (good)
            {
                return tryTarget;
            }

            // This is arc length along circle with t = radius * theta. The circumference is 2*pi*radius
            float nextT = theta * radius + personalSpaceRadius;

            // Shift to the next radius
            if (nextT > 2 * (float)(System.Math.PI) * radius)
            {
                radius += personalSpaceRadius;
            }

            // This'll break if the radius is still 0. Otherwise, find the next theta or wrap around
            if (radius > 0)
            {
                theta = nextT / radius;
                // The modulo keeps theta within one full turn.
                theta = theta % (2 * (float)(System.Math.PI));
            }
        }

        return target;
    }

    public static bool AllUnitsInsideRadiusOfPoint(List<AbstractActor> units, Vector3 target, float radius)
    {
        // An empty list returns true, and a distance exactly equal to the radius counts as inside.
        for (int i = 0; i < units.Count; i++)
        {
            float dist = (units[i].CurrentPosition - target).magnitude;
            if (dist > radius)
            {
                return false;
            }
        }

        return true;
    }
}


class UnitHasRouteNode : LeafBehaviorNode
{
    public UnitHasRouteNode(string name, BehaviorTree tree, AbstractActor unit)
        : base(name, tree, unit)
    {
    }

    protected override BehaviorTreeResults Tick()
    {
         var patrolRoute = tree.GetBehaviorVariableValue(BehaviorVariableName.String_RouteGUID);
         // A missing GUID variable fails, and a GUID that does not resolve to a route also fails.
         if (patrolRoute == null)
         {
             return new BehaviorTreeResults(BehaviorNodeState.Failure);
         }

         string patrolRouteGUID = patrolRoute.StringVal;

         RouteGameLogic route = RoutingUtil.FindRouteByGUID(tree, patrolRouteGUID);
         if (route == null)
         {
             return new BehaviorTreeResults(BehaviorNodeState.Failure);
         }

         // Success means only that the route was found in the registry.
         return new BehaviorTreeResults(BehaviorNodeState.Success);
    }
}
