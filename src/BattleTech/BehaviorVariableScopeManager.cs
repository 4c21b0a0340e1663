using System.IO;
using UnityEngine;

namespace BattleTech
{
    /// <summary>
    /// Holds the global default behaviour variables, read once from the shipped
    /// StreamingAssets/data/behaviorVariables/global.json. The team, lance and unit scopes live on
    /// AITeam, Lance and BehaviorTree.
    /// </summary>
    public static class BehaviorVariableScopeManager
    {
        public const string GlobalScopeFileName = "global.json";

        private static BehaviorVariableScope globalScope;

        public static string GlobalScopePath
        {
            get { return Path.Combine(Path.Combine(Path.Combine(Application.streamingAssetsPath, "data"), "behaviorVariables"), GlobalScopeFileName); }
        }

        public static BehaviorVariableScope GlobalScope
        {
            get
            {
                if (globalScope == null)
                {
                    globalScope = LoadScope(GlobalScopePath, BehaviorVariableScope.ScopeKind.Global);
                }
                return globalScope;
            }
        }

        /// <summary>
        /// Reads a scope from a JSON file; a missing file gives an empty scope.
        /// </summary>
        public static BehaviorVariableScope LoadScope(string path, BehaviorVariableScope.ScopeKind kind)
        {
            BehaviorVariableScope scope = new BehaviorVariableScope(kind);
            if (!File.Exists(path))
            {
                Debug.LogError("behaviour variable scope not found: " + path);
                return scope;
            }
            scope.FromJSON(File.ReadAllText(path));
            scope.scopeKind = kind;
            return scope;
        }
    }
}
