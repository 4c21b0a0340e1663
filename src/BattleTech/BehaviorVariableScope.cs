using System;
using System.Collections.Generic;
using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// A set of behaviour-variable values at one level (the global defaults, a team, a lance or a
    /// unit). Lookups through the levels are done by BehaviorTree.GetBehaviorVariableValue.
    /// </summary>
    [Serializable]
    public class BehaviorVariableScope : IJsonTemplated
    {
        public enum ScopeKind
        {
            Global,
            Team,
            Lance,
            Unit
        }

        public ScopeKind scopeKind;

        public Dictionary<BehaviorVariableName, BehaviorVariableValue> behaviorVariables = new Dictionary<BehaviorVariableName, BehaviorVariableValue>();

        public BehaviorVariableScope()
        {
        }

        public BehaviorVariableScope(ScopeKind scopeKind)
        {
            this.scopeKind = scopeKind;
        }

        /// <summary>
        /// The value set at this level, or null when this level doesn't set it.
        /// </summary>
        public BehaviorVariableValue GetVariable(BehaviorVariableName name)
        {
            BehaviorVariableValue value;
            if (this.behaviorVariables.TryGetValue(name, out value))
            {
                return value;
            }
            return null;
        }

        public void SetVariable(BehaviorVariableName name, BehaviorVariableValue value)
        {
            this.behaviorVariables[name] = value;
        }

        public bool RemoveVariable(BehaviorVariableName name)
        {
            return this.behaviorVariables.Remove(name);
        }

        public void Reset()
        {
            this.behaviorVariables.Clear();
        }

        public int Count
        {
            get { return this.behaviorVariables.Count; }
        }

        public string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<BehaviorVariableScope>(this);
        }

        public void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<BehaviorVariableScope>(this, json);
        }

        public string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<BehaviorVariableScope>(new BehaviorVariableScope());
        }
    }
}
