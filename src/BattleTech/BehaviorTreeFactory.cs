namespace BattleTech
{
    /// <summary>
    /// Builds behaviour trees and their roots from a BehaviorTreeIDEnum.
    /// </summary>
    public static class BehaviorTreeFactory
    {
        public static BehaviorTree MakeBehaviorTree(GameInstance game, AbstractActor unit, BehaviorTreeIDEnum behaviorTreeID)
        {
            return new BehaviorTree(unit, game, behaviorTreeID);
        }

        /// <summary>
        /// The root node of the given tree, bound to tree and unit. INVALID_UNSET gives the core tree.
        /// </summary>
        public static BehaviorNode MakeRootNode(BehaviorTree tree, AbstractActor unit, GameInstance game, BehaviorTreeIDEnum behaviorTreeID)
        {
            switch (behaviorTreeID)
            {
                case BehaviorTreeIDEnum.PatrolAITree:
                    return PatrolAI_BT.InitRootNode(tree, unit, game);
                case BehaviorTreeIDEnum.PatrolOppAITree:
                    return PatrolOppAI_BT.InitRootNode(tree, unit, game);
                case BehaviorTreeIDEnum.AlwaysPassTree:
                    return AlwaysPass_BT.InitRootNode(tree, unit, game);
                case BehaviorTreeIDEnum.CoreAITree:
                default:
                    return CoreAI_BT.InitRootNode(tree, unit, game);
            }
        }
    }
}
