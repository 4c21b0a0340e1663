using BattleTech;

using UnityEngine;


/// <summary>
/// Utility class to help find waypoint types in the Overall behavior tree
/// </summary>
class DestinationUtil
{

    /// <summary>
    /// Find a route point waypoint by its GUID.
    /// </summary>
    /// <param name="tree">Behavior tree whose game is searched</param>
    /// <param name="waypointGUID">GUID of the waypoint</param>
    /// <returns>The route point, or null if none matches</returns>
    public static RoutePointGameLogic FindDestinationByGUID(BehaviorTree tree, string waypointGUID)
    {
        // Any registered item can match the GUID; the cast below turns an item that is not a route
        // point into null, so it counts as no destination.
        ITaggedItem waypointLogic = tree.battleTechGame.Combat.ItemRegistry.GetItemByGUID(waypointGUID);
        RoutePointGameLogic waypoint = waypointLogic as RoutePointGameLogic;
        return waypoint;
    }

}

/// <summary>
/// Leaf behavior tree node to check if there is a lance pre-attack destination
/// </summary>
class LanceHasPreAttackDestinationNode : LeafBehaviorNode
{

    public LanceHasPreAttackDestinationNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
    {
    }

    /// <summary>
    /// Only checks that the GUID variable is set and names a route point; it never moves the unit.
    /// </summary>
    protected override BehaviorTreeResults Tick()
    {

        BehaviorVariableValue bvValue = tree.GetBehaviorVariableValue(BehaviorVariableName.String_LancePreAttackDestinationGUID);
        // No such behavior variable means no destination, so the node fails.
        if (bvValue == null)
        {
            return new BehaviorTreeResults(BehaviorNodeState.Failure);
        }
        // The GUID is passed on unchecked; one that matches no route point ends in failure below.
        string waypointGUID = bvValue.StringVal;

        // A GUID that does not resolve to a route point also fails.
        RoutePointGameLogic waypoint = DestinationUtil.FindDestinationByGUID(tree, waypointGUID);
        if (waypoint == null)
        {
            return new BehaviorTreeResults(BehaviorNodeState.Failure);
        }
        return new BehaviorTreeResults(BehaviorNodeState.Success);
    }
}

/// <summary>
/// Leaf behavior tree node to check if there is a unit pre-attack destination
/// </summary>
class UnitHasPreAttackDestinationNode : LeafBehaviorNode
{

    public UnitHasPreAttackDestinationNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
    {
    }

    /// <summary>
    /// Same check as the lance version, but reads the unit's pre-attack GUID variable.
    /// </summary>
    protected override BehaviorTreeResults Tick()
    {

        BehaviorVariableValue bvValue = tree.GetBehaviorVariableValue(BehaviorVariableName.String_UnitPreAttackDestinationGUID);
        if (bvValue == null)
        {
            return new BehaviorTreeResults(BehaviorNodeState.Failure);
        }
        string waypointGUID = bvValue.StringVal;

        RoutePointGameLogic waypoint = DestinationUtil.FindDestinationByGUID(tree, waypointGUID);
        if (waypoint == null)
        {
            return new BehaviorTreeResults(BehaviorNodeState.Failure);
        }
        return new BehaviorTreeResults(BehaviorNodeState.Success);
    }
}

/// <summary>
/// Leaf behavior tree node to check if there is a lance post-attack destination
/// </summary>
class LanceHasPostAttackDestinationNode : LeafBehaviorNode
{

    public LanceHasPostAttackDestinationNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
    {
    }

    /// <summary>
    /// Same check, reading the lance post-attack GUID variable.
    /// </summary>
    protected override BehaviorTreeResults Tick()
    {

        BehaviorVariableValue bvValue = tree.GetBehaviorVariableValue(BehaviorVariableName.String_LancePostAttackDestinationGUID);
        if (bvValue == null)
        {
            return new BehaviorTreeResults(BehaviorNodeState.Failure);
        }
        string waypointGUID = bvValue.StringVal;

        RoutePointGameLogic waypoint = DestinationUtil.FindDestinationByGUID(tree, waypointGUID);
        if (waypoint == null)
        {
            return new BehaviorTreeResults(BehaviorNodeState.Failure);
        }
        return new BehaviorTreeResults(BehaviorNodeState.Success);
    }
}

/// <summary>
/// Leaf behavior tree node to check if there is a unit post-attack destination
/// </summary>
class UnitHasPostAttackDestinationNode : LeafBehaviorNode
{

    public UnitHasPostAttackDestinationNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
    {
    }

    /// <summary>
    /// Same check, reading the unit post-attack GUID variable.
    /// </summary>
    protected override BehaviorTreeResults Tick()
    {

        BehaviorVariableValue bvValue = tree.GetBehaviorVariableValue(BehaviorVariableName.String_UnitPostAttackDestinationGUID);
        if (bvValue == null)
        {
            return new BehaviorTreeResults(BehaviorNodeState.Failure);
        }
        string waypointGUID = bvValue.StringVal;

        RoutePointGameLogic waypoint = DestinationUtil.FindDestinationByGUID(tree, waypointGUID);
        if (waypoint == null)
        {
            return new BehaviorTreeResults(BehaviorNodeState.Failure);
        }
        return new BehaviorTreeResults(BehaviorNodeState.Success);
    }
}

/// <summary>
/// Leaf behavior tree node to move the lance to a pre-attack destination
/// </summary>
class MoveLanceToPreAttackDestinationNode : MoveToDestinationNode
{
    /// <summary>
    /// Lance variants pass true and unit variants false, each with the matching GUID variable.
    /// </summary>
    public MoveLanceToPreAttackDestinationNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit, true,
        BehaviorVariableName.String_LancePreAttackDestinationGUID)
    {
    }
}

/// <summary>
/// Leaf behavior tree node to move the unit to a pre-attack destination
/// </summary>
class MoveUnitToPreAttackDestinationNode : MoveToDestinationNode
{
    public MoveUnitToPreAttackDestinationNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit, false,
        BehaviorVariableName.String_UnitPreAttackDestinationGUID)
    {
    }
}


/// <summary>
/// Leaf behavior tree node to move the lance to a post-attack destination
/// </summary>
class MoveLanceToPostAttackDestinationNode : MoveToDestinationNode
{
    public MoveLanceToPostAttackDestinationNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit, true,
        BehaviorVariableName.String_LancePostAttackDestinationGUID)
    {
    }
}

/// <summary>
/// Leaf behavior tree node to move the unit to a post-attack destination
/// </summary>
class MoveUnitToPostAttackDestinationNode : MoveToDestinationNode
{
    public MoveUnitToPostAttackDestinationNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit, false,
        BehaviorVariableName.String_UnitPostAttackDestinationGUID)
    {
    }
}

/// <summary>
/// Leaf behavior tree node to check if there is a stay inside region constraint
/// </summary>
class HasStayInsideRegionNode : LeafBehaviorNode
{

    public HasStayInsideRegionNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
    {
    }

    /// <summary>
    /// A null region GUID means the unit has no stay-inside constraint.
    /// </summary>
    protected override BehaviorTreeResults Tick()
    {

        string regionGUID = RegionUtil.GetStayInsideRegionGUID(unit);

        if (regionGUID == null)
        {
            return new BehaviorTreeResults(BehaviorNodeState.Failure);
        }
        else
        {
            return new BehaviorTreeResults(BehaviorNodeState.Success);
        }
    }
}


/// <summary>
/// Leaf behavior tree node to check if the unit is inside the stay inside region
/// </summary>
class IsInsideStayInsideRegionNode : LeafBehaviorNode
{

    public IsInsideStayInsideRegionNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
    {
    }

    protected override BehaviorTreeResults Tick()
    {

        // Fails both when no region is set and when the unit is outside it; pair with
        // HasStayInsideRegionNode to tell the two apart.
        string regionGUID = RegionUtil.GetStayInsideRegionGUID(unit);

        if (regionGUID == null)
        {
            return new BehaviorTreeResults(BehaviorNodeState.Failure);
        }
        else
        {
            // Tests the unit's current position only, not any planned move.
            bool inside = RegionUtil.PointInRegion(unit.Combat, unit.CurrentPosition, regionGUID);
            if (inside)
            {
                return new BehaviorTreeResults(BehaviorNodeState.Success);
            }
            else
            {
                return new BehaviorTreeResults(BehaviorNodeState.Failure);
            }
        }
    }
}
