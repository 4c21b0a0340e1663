/*
 * Fills the tree's enemy list with every living combatant that carries any tag listed in the
 * tree's preferred target priorities. Units, buildings and objectives in the item registry are
 * searched for each tag. The node succeeds only if at least one combatant was found.
 */
using BattleTech;
using UnityEngine;
using System.Collections.Generic;

internal class FindPreferredEnemiesNode : LeafBehaviorNode
{
    public FindPreferredEnemiesNode(string name, BehaviorTree tree, AbstractActor unit) : base(name, tree, unit)
    {
    }

    protected override BehaviorTreeResults Tick()
    {
        this.tree.enemyUnits.Clear();
        // Copies the keys into a list so the loop can index them; only the tags are used here, not
        // their priority values.
        List<string> preferredTargetTags = new List<string>(tree.preferredTargetPriorities.Keys);
        for (int i = 0; i < preferredTargetTags.Count; ++i)
        {
            string tagToLookFor = preferredTargetTags[i];
            List<ITaggedItem> items = this.tree.battleTechGame.Combat.ItemRegistry.WithType(TaggedObjectType.Unit).WithTag(tagToLookFor).Search();
            items.AddRange(this.tree.battleTechGame.Combat.ItemRegistry.WithType(TaggedObjectType.Building).WithTag(tagToLookFor).Search());
            items.AddRange(this.tree.battleTechGame.Combat.ItemRegistry.WithType(TaggedObjectType.Objective).WithTag(tagToLookFor).Search());
            
            for (int j = 0; j < items.Count; ++j)
            {
                var item = items[j];
                var combatant = item as ICombatant;
                // Registry items that are not combatants are skipped, and the Contains check stops
                // a combatant with two preferred tags from being added twice.
                if (combatant != null && !combatant.IsDead && !this.tree.enemyUnits.Contains(combatant))
                {
                    this.tree.enemyUnits.Add(combatant);
                }
            }
        }
        // An empty priorities map leaves the list empty and so yields Failure.
        return new BehaviorTreeResults(this.tree.enemyUnits.Count > 0 ? BehaviorNodeState.Success : BehaviorNodeState.Failure);
    }
}
