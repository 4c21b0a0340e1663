// Stand-in for the engine's Animator (UnityEngine): parameters stored and read back, state played/cross-faded with time, IK goals held.
using System;
using System.Collections.Generic;
using System.Text;

namespace UnityEngine
{
    public class Animator : Behaviour
    {
        private sealed class StateEntry
        {
            // States are played by one hash, which serves as both the full path and the short name.
            public int stateHash;
            public float startTime;
            public float startNormalized;
        }

        private readonly Dictionary<int, AnimatorControllerParameter> parameterMap = new Dictionary<int, AnimatorControllerParameter>();
        private readonly List<AnimatorControllerParameter> parameterOrder = new List<AnimatorControllerParameter>();
        private readonly Dictionary<int, StateEntry> layerStates = new Dictionary<int, StateEntry>();
        private readonly Dictionary<int, float> layerWeights = new Dictionary<int, float>();
        private readonly Dictionary<AvatarIKGoal, Vector3> ikPositions = new Dictionary<AvatarIKGoal, Vector3>();
        private readonly Dictionary<AvatarIKGoal, Quaternion> ikRotations = new Dictionary<AvatarIKGoal, Quaternion>();
        private readonly Dictionary<AvatarIKGoal, float> ikPositionWeights = new Dictionary<AvatarIKGoal, float>();
        private readonly Dictionary<AvatarIKGoal, float> ikRotationWeights = new Dictionary<AvatarIKGoal, float>();
        private readonly Dictionary<AvatarIKHint, Vector3> ikHintPositions = new Dictionary<AvatarIKHint, Vector3>();
        private readonly Dictionary<AvatarIKHint, float> ikHintWeights = new Dictionary<AvatarIKHint, float>();

        public float speed = 1f;
        public bool applyRootMotion;
        public RuntimeAnimatorController runtimeAnimatorController;
        public Avatar avatar;
        public AnimatorUpdateMode updateMode;
        public AnimatorCullingMode cullingMode;
        public bool logWarnings = true;
        public bool fireEvents = true;
        public bool keepAnimatorControllerStateOnDisable;

        // CRC-32 of the name, as the engine hashes state and parameter names.
        public static int StringToHash(string name)
        {
            return (int)(PngCodec.Crc(Encoding.UTF8.GetBytes(name ?? string.Empty), 0xFFFFFFFFu) ^ 0xFFFFFFFFu);
        }

        public bool isHuman
        {
            get { return this.avatar != null && this.avatar.isHuman; }
        }

        public bool isInitialized
        {
            // Always true here; Unity reports false until the animator has been initialized.
            get { return true; }
        }

        public bool hasBoundPlayables
        {
            get { return this.runtimeAnimatorController != null; }
        }

        public int layerCount
        {
            // Unity reads the layer count from the controller; here it is one more than the
            // highest layer index ever played or weighted, and at least 1, so SetLayerWeight(3, w)
            // alone gives 4.
            get
            {
                int max = 0;
                foreach (int layer in this.layerStates.Keys)
                {
                    max = Math.Max(max, layer);
                }
                foreach (int layer in this.layerWeights.Keys)
                {
                    max = Math.Max(max, layer);
                }
                return max + 1;
            }
        }

        public int parameterCount
        {
            get { return this.parameterOrder.Count; }
        }

        public AnimatorControllerParameter[] parameters
        {
            get { return this.parameterOrder.ToArray(); }
        }

        public AnimatorControllerParameter GetParameter(int index)
        {
            return this.parameterOrder[index];
        }

        /// <summary>
        /// Unity sets only parameters defined in the controller and warns on unknown names; this
        /// stub creates one on first use, keeps the type it was first created with, and holds the
        /// current value in the default fields.
        /// </summary>
        private AnimatorControllerParameter Param(int hash, string name, AnimatorControllerParameterType type)
        {
            AnimatorControllerParameter p;
            if (!this.parameterMap.TryGetValue(hash, out p))
            {
                p = new AnimatorControllerParameter();
                p.name = name ?? hash.ToString();
                p.type = type;
                this.parameterMap[hash] = p;
                this.parameterOrder.Add(p);
            }
            return p;
        }

        private AnimatorControllerParameter Find(int hash)
        {
            AnimatorControllerParameter p;
            return this.parameterMap.TryGetValue(hash, out p) ? p : null;
        }

        public void SetFloat(string name, float value) { this.Param(StringToHash(name), name, AnimatorControllerParameterType.Float).defaultFloat = value; }
        public void SetFloat(int id, float value) { this.Param(id, null, AnimatorControllerParameterType.Float).defaultFloat = value; }
        /// <summary>
        /// Damping is ignored: the value is set at once, where Unity moves it toward the target
        /// over dampTime.
        /// </summary>
        public void SetFloat(string name, float value, float dampTime, float deltaTime) { this.SetFloat(name, value); }
        public void SetFloat(int id, float value, float dampTime, float deltaTime) { this.SetFloat(id, value); }
        public float GetFloat(string name) { return this.GetFloat(StringToHash(name)); }
        public float GetFloat(int id)
        {
            AnimatorControllerParameter p = this.Find(id);
            return p != null ? p.defaultFloat : 0f;
        }

        public void SetInteger(string name, int value) { this.Param(StringToHash(name), name, AnimatorControllerParameterType.Int).defaultInt = value; }
        public void SetInteger(int id, int value) { this.Param(id, null, AnimatorControllerParameterType.Int).defaultInt = value; }
        public int GetInteger(string name) { return this.GetInteger(StringToHash(name)); }
        public int GetInteger(int id)
        {
            AnimatorControllerParameter p = this.Find(id);
            return p != null ? p.defaultInt : 0;
        }

        public void SetBool(string name, bool value) { this.Param(StringToHash(name), name, AnimatorControllerParameterType.Bool).defaultBool = value; }
        public void SetBool(int id, bool value) { this.Param(id, null, AnimatorControllerParameterType.Bool).defaultBool = value; }
        public bool GetBool(string name) { return this.GetBool(StringToHash(name)); }
        public bool GetBool(int id)
        {
            AnimatorControllerParameter p = this.Find(id);
            return p != null && p.defaultBool;
        }

        /// <summary>
        /// Triggers stay set until ResetTrigger or Rebind; no transition consumes them as in Unity.
        /// </summary>
        public void SetTrigger(string name) { this.Param(StringToHash(name), name, AnimatorControllerParameterType.Trigger).defaultBool = true; }
        public void SetTrigger(int id) { this.Param(id, null, AnimatorControllerParameterType.Trigger).defaultBool = true; }
        public void ResetTrigger(string name) { this.Param(StringToHash(name), name, AnimatorControllerParameterType.Trigger).defaultBool = false; }
        public void ResetTrigger(int id) { this.Param(id, null, AnimatorControllerParameterType.Trigger).defaultBool = false; }

        public bool IsParameterControlledByCurve(string name)
        {
            return false;
        }

        public void Play(string stateName) { this.Play(StringToHash(stateName), -1, float.NegativeInfinity); }
        public void Play(string stateName, int layer) { this.Play(StringToHash(stateName), layer, float.NegativeInfinity); }
        public void Play(string stateName, int layer, float normalizedTime) { this.Play(StringToHash(stateName), layer, normalizedTime); }
        public void Play(int stateNameHash) { this.Play(stateNameHash, -1, float.NegativeInfinity); }
        public void Play(int stateNameHash, int layer) { this.Play(stateNameHash, layer, float.NegativeInfinity); }

        public void Play(int stateNameHash, int layer, float normalizedTime)
        {
            StateEntry entry = new StateEntry();
            entry.stateHash = stateNameHash;
            entry.startTime = Time.time;
            entry.startNormalized = float.IsNegativeInfinity(normalizedTime) ? 0f : normalizedTime;
            this.layerStates[layer < 0 ? 0 : layer] = entry;
        }

        /// <summary>
        /// The transition duration is ignored: the state switches at once, so IsInTransition stays
        /// false and the next-state info is empty.
        /// </summary>
        public void CrossFade(string stateName, float normalizedTransitionDuration) { this.Play(StringToHash(stateName), -1, float.NegativeInfinity); }
        public void CrossFade(string stateName, float normalizedTransitionDuration, int layer) { this.Play(StringToHash(stateName), layer, float.NegativeInfinity); }
        public void CrossFade(string stateName, float normalizedTransitionDuration, int layer, float normalizedTimeOffset) { this.Play(StringToHash(stateName), layer, normalizedTimeOffset); }
        public void CrossFade(int stateHashName, float normalizedTransitionDuration) { this.Play(stateHashName, -1, float.NegativeInfinity); }
        public void CrossFade(int stateHashName, float normalizedTransitionDuration, int layer) { this.Play(stateHashName, layer, float.NegativeInfinity); }
        public void CrossFade(int stateHashName, float normalizedTransitionDuration, int layer, float normalizedTimeOffset) { this.Play(stateHashName, layer, normalizedTimeOffset); }
        public void CrossFadeInFixedTime(string stateName, float fixedTransitionDuration) { this.Play(StringToHash(stateName), -1, float.NegativeInfinity); }
        public void CrossFadeInFixedTime(string stateName, float fixedTransitionDuration, int layer) { this.Play(StringToHash(stateName), layer, float.NegativeInfinity); }

        /// <summary>
        /// True only for the state currently played on that layer, whereas Unity checks whether the
        /// controller's layer contains the state.
        /// </summary>
        public bool HasState(int layerIndex, int stateID)
        {
            StateEntry entry;
            return this.layerStates.TryGetValue(layerIndex, out entry) && entry.stateHash == stateID;
        }

        // States have no clips in the stand-in: each lasts one second of animator time.
        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
        {
            StateEntry entry;
            AnimatorStateInfo info = new AnimatorStateInfo();
            info.m_Length = 1f;
            info.m_Speed = this.speed;
            info.m_SpeedMultiplier = 1f;
            if (this.layerStates.TryGetValue(layerIndex, out entry))
            {
                info.m_FullPath = entry.stateHash;
                info.m_Name = entry.stateHash;
                info.m_NormalizedTime = entry.startNormalized + (Time.time - entry.startTime) * this.speed / info.m_Length;
            }
            return info;
        }

        public AnimatorStateInfo GetNextAnimatorStateInfo(int layerIndex)
        {
            return new AnimatorStateInfo();
        }

        public bool IsInTransition(int layerIndex)
        {
            return false;
        }

        public float GetLayerWeight(int layerIndex)
        {
            float w;
            return this.layerWeights.TryGetValue(layerIndex, out w) ? w : (layerIndex == 0 ? 1f : 0f);
        }

        public void SetLayerWeight(int layerIndex, float weight)
        {
            this.layerWeights[layerIndex] = weight;
        }

        /// <summary>
        /// Unity gives the controller's layer names; here names are fixed by index, so
        /// GetLayerIndex finds only "Base Layer" or "Layer n" below layerCount.
        /// </summary>
        public string GetLayerName(int layerIndex)
        {
            return layerIndex == 0 ? "Base Layer" : "Layer " + layerIndex;
        }

        public int GetLayerIndex(string layerName)
        {
            for (int i = 0; i < this.layerCount; i++)
            {
                if (this.GetLayerName(i) == layerName)
                {
                    return i;
                }
            }
            return -1;
        }

        public void SetIKPosition(AvatarIKGoal goal, Vector3 goalPosition) { this.ikPositions[goal] = goalPosition; }
        public Vector3 GetIKPosition(AvatarIKGoal goal)
        {
            Vector3 v;
            return this.ikPositions.TryGetValue(goal, out v) ? v : Vector3.zero;
        }

        public void SetIKRotation(AvatarIKGoal goal, Quaternion goalRotation) { this.ikRotations[goal] = goalRotation; }
        public Quaternion GetIKRotation(AvatarIKGoal goal)
        {
            Quaternion q;
            return this.ikRotations.TryGetValue(goal, out q) ? q : Quaternion.identity;
        }

        public void SetIKPositionWeight(AvatarIKGoal goal, float value) { this.ikPositionWeights[goal] = Mathf.Clamp01(value); }
        public float GetIKPositionWeight(AvatarIKGoal goal)
        {
            float w;
            return this.ikPositionWeights.TryGetValue(goal, out w) ? w : 0f;
        }

        public void SetIKRotationWeight(AvatarIKGoal goal, float value) { this.ikRotationWeights[goal] = Mathf.Clamp01(value); }
        public float GetIKRotationWeight(AvatarIKGoal goal)
        {
            float w;
            return this.ikRotationWeights.TryGetValue(goal, out w) ? w : 0f;
        }

        public void SetIKHintPosition(AvatarIKHint hint, Vector3 hintPosition) { this.ikHintPositions[hint] = hintPosition; }
        public Vector3 GetIKHintPosition(AvatarIKHint hint)
        {
            Vector3 v;
            return this.ikHintPositions.TryGetValue(hint, out v) ? v : Vector3.zero;
        }

        public void SetIKHintPositionWeight(AvatarIKHint hint, float value) { this.ikHintWeights[hint] = Mathf.Clamp01(value); }
        public float GetIKHintPositionWeight(AvatarIKHint hint)
        {
            float w;
            return this.ikHintWeights.TryGetValue(hint, out w) ? w : 0f;
        }

        // Without a humanoid avatar the engine maps no bones; here a child transform named after
        // the bone (e.g. "LeftFoot") stands for it, otherwise null.
        public Transform GetBoneTransform(HumanBodyBones humanBoneId)
        {
            string boneName = humanBoneId.ToString();
            foreach (Transform t in this.GetComponentsInChildren<Transform>(true))
            {
                if (t.name == boneName)
                {
                    return t;
                }
            }
            return null;
        }

        public void Rebind()
        {
            this.layerStates.Clear();
            foreach (AnimatorControllerParameter p in this.parameterOrder)
            {
                if (p.type == AnimatorControllerParameterType.Trigger)
                {
                    p.defaultBool = false;
                }
            }
        }

        /// <summary>
        /// Empty, unlike Unity's manual Update, which advances the animator by deltaTime; state
        /// times follow Time.time instead.
        /// </summary>
        public void Update(float deltaTime)
        {
        }
    }

    public sealed class AnimatorControllerParameter
    {
        public string name = string.Empty;
        public AnimatorControllerParameterType type;
        public float defaultFloat;
        public int defaultInt;
        public bool defaultBool;

        public int nameHash
        {
            get { return Animator.StringToHash(this.name); }
        }
    }

    public struct AnimatorStateInfo
    {
        internal int m_Name;
        internal int m_FullPath;
        internal int m_Tag;
        internal float m_NormalizedTime;
        internal float m_Length;
        internal float m_Speed;
        internal float m_SpeedMultiplier;
        internal int m_Loop;

        public int fullPathHash { get { return this.m_FullPath; } }
        public int shortNameHash { get { return this.m_Name; } }
        public int nameHash { get { return this.m_FullPath; } }
        public int tagHash { get { return this.m_Tag; } }
        public float normalizedTime { get { return this.m_NormalizedTime; } }
        public float length { get { return this.m_Length; } }
        public float speed { get { return this.m_Speed; } }
        public float speedMultiplier { get { return this.m_SpeedMultiplier; } }
        public bool loop { get { return this.m_Loop != 0; } }

        public bool IsName(string name)
        {
            int hash = Animator.StringToHash(name);
            return hash == this.m_FullPath || hash == this.m_Name;
        }

        public bool IsTag(string tag)
        {
            return Animator.StringToHash(tag) == this.m_Tag;
        }
    }

    public class RuntimeAnimatorController : Object
    {
    }

    public sealed class Avatar : Object
    {
        public bool isHuman;
        public bool isValid = true;
    }

    public enum AnimatorUpdateMode
    {
        Normal = 0,
        AnimatePhysics = 1,
        UnscaledTime = 2,
    }

    public enum AnimatorCullingMode
    {
        AlwaysAnimate = 0,
        CullUpdateTransforms = 1,
        CullCompletely = 2,
    }

    public abstract class StateMachineBehaviour : ScriptableObject
    {
        public virtual void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
        {
        }

        public virtual void OnStateUpdate(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
        {
        }

        public virtual void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
        {
        }

        public virtual void OnStateMove(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
        {
        }

        public virtual void OnStateIK(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
        {
        }

        public virtual void OnStateMachineEnter(Animator animator, int stateMachinePathHash)
        {
        }

        public virtual void OnStateMachineExit(Animator animator, int stateMachinePathHash)
        {
        }
    }
}
