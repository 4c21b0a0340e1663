/*
 * Base for nodes that wrap exactly one child, set through AddChild.
 */
using BattleTech;
using UnityEngine;

public abstract class DecoratorBehaviorNode : BehaviorNode
{

    public BehaviorNode ChildNode;

    public DecoratorBehaviorNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit) 
    {
    }

    public void AddChild(BehaviorNode child)
    {
        this.ChildNode = child;
    }

    /// <summary>
    /// Also resets the child, so a child has to be set before Reset is called.
    /// </summary>
    public override void Reset()
    {
        base.Reset();
        this.ChildNode.Reset();
    }

}
