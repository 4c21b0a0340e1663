/*
 * Base for nodes without children, whose Tick does the actual work.
 */
using BattleTech;
using UnityEngine;

public abstract class LeafBehaviorNode : BehaviorNode
{
    public LeafBehaviorNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit) 
    {
    }
}
