// Stand-in for the engine's MonoBehaviour (UnityEngine): script component with the message lifecycle, coroutines and Invoke.
using System;
using System.Collections;
using System.Reflection;
using UnityEngine.StandIn;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        internal bool m_Awoken;
        internal bool m_OnEnableCalled;
        internal bool m_Started;
        internal bool m_StartQueued;
        internal bool m_WasActive;
        internal Engine.ScriptInfo m_Info;

        public bool useGUILayout { get; set; }

        public bool runInEditMode { get; set; }

        public static void print(object message)
        {
            Debug.Log(message);
        }

        internal override void UpdateLifecycle(bool gameObjectActive)
        {
            if (this.m_Destroyed || Engine.ActivationSuspended)
            {
                return;
            }
            if (this.m_Info == null)
            {
                this.m_Info = Engine.GetScriptInfo(this.GetType());
            }
            if (gameObjectActive && !this.m_Awoken)
            {
                this.m_Awoken = true;
                Engine.RegisterBehaviour(this);
                Engine.CallMessage(this, this.m_Info.Awake);
                if (this.m_Destroyed)
                {
                    return;
                }
                gameObjectActive = (object)this.m_GameObject != null && this.m_GameObject.activeInHierarchy;
            }
            if (!gameObjectActive && this.m_WasActive)
            {
                Engine.StopCoroutines(this);
            }
            this.m_WasActive = gameObjectActive;
            bool shouldBeEnabled = gameObjectActive && this.m_Enabled && this.m_Awoken;
            if (shouldBeEnabled && !this.m_OnEnableCalled)
            {
                this.m_OnEnableCalled = true;
                if (!this.m_Started && !this.m_StartQueued)
                {
                    this.m_StartQueued = true;
                    Engine.QueueStart(this);
                }
                Engine.CallMessage(this, this.m_Info.OnEnable);
            }
            else if (!shouldBeEnabled && this.m_OnEnableCalled)
            {
                this.m_OnEnableCalled = false;
                Engine.CallMessage(this, this.m_Info.OnDisable);
            }
        }

        internal override void BeforeDestroy()
        {
            if (this.m_Info == null)
            {
                this.m_Info = Engine.GetScriptInfo(this.GetType());
            }
            if (this.m_OnEnableCalled)
            {
                this.m_OnEnableCalled = false;
                Engine.CallMessage(this, this.m_Info.OnDisable);
            }
            Engine.StopCoroutines(this);
            Engine.CancelInvokes(this, null);
            if (this.m_Awoken)
            {
                Engine.CallMessage(this, this.m_Info.OnDestroy);
            }
        }

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (routine == null)
            {
                throw new NullReferenceException("routine is null");
            }
            if (!this.CanStartCoroutine())
            {
                return null;
            }
            return Engine.StartCoroutine(this, routine, null);
        }

        public Coroutine StartCoroutine(string methodName)
        {
            return this.StartCoroutine(methodName, null);
        }

        public Coroutine StartCoroutine(string methodName, object value)
        {
            if (!this.CanStartCoroutine())
            {
                return null;
            }
            MethodInfo method = Engine.FindMethod(this.GetType(), methodName, value == null ? 0 : 1);
            if (method == null)
            {
                Debug.LogError("Coroutine '" + methodName + "' couldn't be started!");
                return null;
            }
            object result = method.Invoke(this, value == null ? null : new object[] { value });
            IEnumerator routine = result as IEnumerator;
            if (routine == null)
            {
                return null;
            }
            return Engine.StartCoroutine(this, routine, methodName);
        }

        public Coroutine StartCoroutine_Auto(IEnumerator routine)
        {
            return this.StartCoroutine(routine);
        }

        private bool CanStartCoroutine()
        {
            if (this.m_Destroyed || (object)this.m_GameObject == null || !this.m_GameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + this.name + "' is inactive!");
                return false;
            }
            return true;
        }

        public void StopCoroutine(IEnumerator routine)
        {
            Engine.StopCoroutine(this, routine);
        }

        public void StopCoroutine(Coroutine routine)
        {
            Engine.StopCoroutine(this, routine);
        }

        public void StopCoroutine(string methodName)
        {
            Engine.StopCoroutine(this, methodName);
        }

        public void StopAllCoroutines()
        {
            Engine.StopCoroutines(this);
        }

        public void Invoke(string methodName, float time)
        {
            Engine.AddInvoke(this, methodName, time, -1f);
        }

        /// <summary>
        /// No check on repeatRate is made in this method. Unity's InvokeRepeating throws a
        /// UnityException when repeatRate is not zero and is at or below 0.00001.
        /// </summary>
        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            Engine.AddInvoke(this, methodName, time, repeatRate);
        }

        public void CancelInvoke()
        {
            Engine.CancelInvokes(this, null);
        }

        public void CancelInvoke(string methodName)
        {
            Engine.CancelInvokes(this, methodName);
        }

        public bool IsInvoking()
        {
            return Engine.IsInvoking(this, null);
        }

        public bool IsInvoking(string methodName)
        {
            return Engine.IsInvoking(this, methodName);
        }
    }
}
