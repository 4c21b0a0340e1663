using BattleTech;
using UnityEngine;

/// <summary>
/// Moves a unit that is outside its stay-inside region back toward it: toward the nearest point
/// inside the region on the way to the region's centre, sprinting when the unit can. Fails when
/// the unit has no region or no path.
/// </summary>
class MoveToStayInsideRegionNode : MoveToPointNode
{
    public MoveToStayInsideRegionNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
    {
    }

    protected override BehaviorTreeResults Tick()
    {
        string regionGUID = RegionUtil.GetStayInsideRegionGUID(unit);
        if (regionGUID == null)
        {
            return new BehaviorTreeResults(BehaviorNodeState.Failure);
        }
        Vector3 destination = RegionUtil.MaybeClipMovementDestinationToStayInsideRegion(unit, unit.CurrentPosition);
        if ((destination - unit.CurrentPosition).magnitude < 1.0f)
        {
            return new BehaviorTreeResults(BehaviorNodeState.Failure);
        }

        return this.MoveToward(destination, unit.CanSprint, null, string.Format("{0}: returning to region {1} toward {2}", name, regionGUID, destination));
    }
}
