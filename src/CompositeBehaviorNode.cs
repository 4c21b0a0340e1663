/*
 * Base for nodes that hold an ordered list of children; each subclass decides how it steps through
 * them.
 */
using BattleTech;
using UnityEngine;
using System.Collections.Generic;

public abstract class CompositeBehaviorNode : BehaviorNode
{
    public List<BehaviorNode> Children;

    public CompositeBehaviorNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit) 
    {
        this.Children = new List<BehaviorNode>();
    }

    public void AddChild(BehaviorNode child)
    {
        this.Children.Add(child);
    }

    /// <summary>
    /// Resets this node and then every child, so the whole subtree restarts together.
    /// </summary>
    public override void Reset()
    {
        base.Reset();
        for (int i = 0; i < this.Children.Count; i++)
        {
            this.Children[i].Reset();
        }
    }
}
