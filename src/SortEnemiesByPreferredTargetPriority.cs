/*
 * Orders the tree's enemy list by each target's highest preferred-target priority among its
 * encounter tags, highest first, and always succeeds.
 */
using BattleTech;
using ZENVORIA.Collections;

internal class SortEnemiesByPreferredTargetPriority : LeafBehaviorNode
{
    public SortEnemiesByPreferredTargetPriority(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
    {
    }

    /// <summary>
    /// Returns the largest priority among the target's tags that appear in the map, or 0 if none
    /// appear; tags with priorities 2 and 5 give 5.
    /// </summary>
    private int GetPreferredTargetPriority(ICombatant target)
    {
        TagSet tagSet = target.EncounterTags;
        int maxPriority = 0;
        bool hasPriority = false;
        for (int i = 0; i < tagSet.Count; ++i)
        {
            string tag = tagSet[i];
            if (this.tree.preferredTargetPriorities.ContainsKey(tag))
            {
                int priority = this.tree.preferredTargetPriorities[tag];
                // hasPriority makes the first match count even when it is negative, so a target
                // whose only match is -3 scores -3 and sorts below untagged targets at 0.
                if (!hasPriority || priority > maxPriority)
                {
                    hasPriority = true;
                    maxPriority = priority;
                }
            }

        }
        return maxPriority;
    }

    protected override BehaviorTreeResults Tick()
    {
        this.tree.enemyUnits.Sort(delegate (ICombatant x, ICombatant y)
        {
            return GetPreferredTargetPriority(x).CompareTo(GetPreferredTargetPriority(y));
        });
        this.tree.enemyUnits.Reverse();
        return new BehaviorTreeResults(BehaviorNodeState.Success);
    }
}
