// Stand-in for the engine's player loop (UnityEngine.StandIn): the frame loop, object registries, lifecycle messages, coroutines and Invoke.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using UnityEngine.SceneManagement;

namespace UnityEngine.StandIn
{
    /// Drives the stand-in engine: the player and the tests call Frame / RunUntil / Reset.
    public static class Engine
    {
        /// The lifecycle methods a script type declares (found once per type, private ones too).
        internal sealed class ScriptInfo
        {
            public MethodInfo Awake;
            public MethodInfo OnEnable;
            public MethodInfo Start;
            public MethodInfo Update;
            public MethodInfo LateUpdate;
            public MethodInfo FixedUpdate;
            public MethodInfo OnDisable;
            public MethodInfo OnDestroy;
            public MethodInfo OnApplicationQuit;
            public MethodInfo OnLevelWasLoaded;
        }

        private enum WaitKind
        {
            NextFrame,
            Seconds,
            EndOfFrame,
            FixedUpdate,
            Custom,
            Coroutine,
            Async
        }

        private sealed class Routine
        {
            public MonoBehaviour Owner;
            public readonly Stack<IEnumerator> Stack = new Stack<IEnumerator>();
            public IEnumerator Root;
            public string MethodName;
            public Coroutine Handle;
            public WaitKind Kind;
            public object WaitObject;
            public float WaitUntil;
            public int WaitFrame;
            public bool Done;
        }

        private sealed class InvokeEntry
        {
            public MonoBehaviour Owner;
            public string MethodName;
            public float Due;
            public float Repeat;
            public bool Cancelled;
            public MethodInfo Method;
        }

        private struct DestroyEntry
        {
            public Object Target;
            public float Due;
        }

        private static readonly ConcurrentDictionary<Type, ScriptInfo> s_ScriptInfos = new ConcurrentDictionary<Type, ScriptInfo>();
        private static readonly List<GameObject> s_GameObjects = new List<GameObject>();
        private static readonly List<Object> s_OtherObjects = new List<Object>();
        private static readonly List<MonoBehaviour> s_Behaviours = new List<MonoBehaviour>();
        private static readonly List<MonoBehaviour> s_UpdateList = new List<MonoBehaviour>();
        private static readonly List<MonoBehaviour> s_LateUpdateList = new List<MonoBehaviour>();
        private static readonly List<MonoBehaviour> s_FixedUpdateList = new List<MonoBehaviour>();
        private static readonly List<MonoBehaviour> s_PendingStarts = new List<MonoBehaviour>();
        private static readonly List<Routine> s_Routines = new List<Routine>();
        private static readonly List<InvokeEntry> s_Invokes = new List<InvokeEntry>();
        private static readonly List<DestroyEntry> s_DestroyQueue = new List<DestroyEntry>();
        private static int s_DeadGameObjects;
        private static int s_SuspendActivation;
        private static bool s_QuitHandled;

        static Engine()
        {
            DeltaTime = 1f / 60f;
            StartSceneName = "Main";
        }

        /// Seconds each Frame() advances the clock by (unscaled); default 1/60.
        public static float DeltaTime { get; set; }

        /// Set by Application.Quit; the player ends its loop when it is true.
        public static bool QuitRequested { get; private set; }

        /// Exit code given to Application.Quit(int), 0 otherwise.
        public static int ExitCode { get; set; }

        /// Name of the scene that is open after Reset (the startup scene).
        public static string StartSceneName { get; set; }

        /// When true, exceptions thrown by lifecycle messages, coroutines and Invoke are rethrown out of Frame()
        /// instead of being logged (the engine logs them and goes on; tests may want them raised).
        public static bool RethrowExceptions { get; set; }

        /// The last exception a script threw inside the frame loop (logged), or null.
        public static Exception LastException { get; set; }

        internal static bool ActivationSuspended
        {
            get { return s_SuspendActivation > 0; }
        }

        internal static void SuspendActivation()
        {
            s_SuspendActivation++;
        }

        internal static void ResumeActivation()
        {
            s_SuspendActivation--;
        }

        internal static void RequestQuit()
        {
            QuitRequested = true;
        }

        // ---- frame loop ----

        /// Runs one frame: scene loads, Start, FixedUpdate, Update, Invoke, coroutines, LateUpdate, end of frame, destroys.
        public static void Frame()
        {
            // Unlike Unity, which measures real elapsed time, each frame here advances by the
            // fixed DeltaTime. The clock therefore moves the same amount every frame, however fast
            // the loop actually runs. The scaled step is then clamped and scaled as in Unity: for
            // example, DeltaTime 0.5 with Time.maximumDeltaTime 0.25 and Time.timeScale 2 adds 0.5
            // to Time.time but 0.5 to the unscaled time as well.
            float unscaled = DeltaTime;
            float scaled = Math.Min(unscaled, Time.maximumDeltaTime) * Time.timeScale;
            Time.s_FrameCount++;
            Time.s_UnscaledDeltaTime = unscaled;
            Time.s_UnscaledTime += unscaled;
            Time.s_DeltaTime = scaled;
            Time.s_Time += scaled;
            Input.StandInBeginFrame();

            SceneManager.ProcessPending();
            Resources.ProcessPending();
            RunPendingStarts();

            float fixedStep = Time.fixedDeltaTime;
            if (fixedStep > 0f && Time.timeScale > 0f)
            {
                while (Time.s_FixedTime + fixedStep <= Time.s_Time + 1E-05f)
                {
                    Time.s_FixedTime += fixedStep;
                    Time.s_FixedUnscaledTime += fixedStep;
                    Time.s_InFixedUpdate = true;
                    try
                    {
                        CallOnList(s_FixedUpdateList, 2);
                        ResumeRoutines(WaitKind.FixedUpdate);
                    }
                    finally
                    {
                        Time.s_InFixedUpdate = false;
                    }
                    ProcessDestroyQueue();
                }
            }

            RunPendingStarts();
            CallOnList(s_UpdateList, 0);
            ProcessInvokes();
            ResumeRoutines(WaitKind.NextFrame);
            ProcessDestroyQueue();
            CallOnList(s_LateUpdateList, 1);
            ProcessDestroyQueue();
            CullingGroup.UpdateAll();
            ResumeRoutines(WaitKind.EndOfFrame);
            ProcessDestroyQueue();

            if ((Time.s_FrameCount & 255) == 0)
            {
                s_Behaviours.RemoveAll(x => x.m_Destroyed);
            }

            // When a quit is handled here, only OnApplicationQuit, the quitting event and
            // PlayerPrefs.Save run, and objects stay alive. Unity, when the player quits, also
            // destroys the scene's objects, so OnDisable and OnDestroy follow. In this stub those
            // calls happen only when the caller runs Reset after ending its loop.
            if (QuitRequested && !s_QuitHandled)
            {
                s_QuitHandled = true;
                foreach (MonoBehaviour b in s_Behaviours.ToArray())
                {
                    if (!b.m_Destroyed && b.m_Info != null && b.m_Info.OnApplicationQuit != null)
                    {
                        CallMessage(b, b.m_Info.OnApplicationQuit);
                    }
                }
                Application.RaiseQuitting();
                try
                {
                    PlayerPrefs.Save();
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                }
            }
        }

        /// Runs frames until done() is true (checked before each frame) or maxFrames frames have run, or a quit was asked
        /// for; returns the number of frames run.
        public static int RunUntil(Func<bool> done, int maxFrames)
        {
            int frames = 0;
            while (frames < maxFrames && !QuitRequested && (done == null || !done()))
            {
                Frame();
                frames++;
            }
            return frames;
        }

        /// Destroys every object and clears scenes, time, input, invokes, coroutines and the quit state.
        public static void Reset()
        {
            foreach (GameObject go in AllGameObjects())
            {
                if (!go.m_Destroyed && (object)go.transform.parent == null)
                {
                    try
                    {
                        go.DestroyNow();
                    }
                    catch (Exception e)
                    {
                        Debug.LogException(e);
                    }
                }
            }
            foreach (Object o in s_OtherObjects.ToArray())
            {
                try
                {
                    o.DestroyNow();
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                }
            }
            s_GameObjects.Clear();
            s_DeadGameObjects = 0;
            s_OtherObjects.Clear();
            s_Behaviours.Clear();
            s_UpdateList.Clear();
            s_LateUpdateList.Clear();
            s_FixedUpdateList.Clear();
            s_PendingStarts.Clear();
            s_Routines.Clear();
            s_Invokes.Clear();
            s_DestroyQueue.Clear();
            s_SuspendActivation = 0;
            s_QuitHandled = false;
            QuitRequested = false;
            ExitCode = 0;
            LastException = null;
            DeltaTime = 1f / 60f;
            Time.ResetClock();
            Input.StandInReset();
            Resources.StandInReset();
            PlayerPrefs.StandInReload();
            SceneManager.ResetScenes(StartSceneName);
        }

        // ---- registries ----

        internal static void RegisterGameObject(GameObject go)
        {
            s_GameObjects.Add(go);
        }

        internal static void UnregisterGameObject(GameObject go)
        {
            s_DeadGameObjects++;
            if (s_DeadGameObjects > 64 && s_DeadGameObjects > s_GameObjects.Count / 2)
            {
                s_GameObjects.RemoveAll(g => g.m_Destroyed);
                s_DeadGameObjects = 0;
            }
        }

        internal static void RegisterObject(Object o)
        {
            s_OtherObjects.Add(o);
        }

        internal static void UnregisterObject(Object o)
        {
            s_OtherObjects.Remove(o);
        }

        /// The live GameObjects, in creation order (a copy: safe to change the scene while walking it).
        internal static GameObject[] AllGameObjects()
        {
            List<GameObject> live = new List<GameObject>(s_GameObjects.Count);
            foreach (GameObject go in s_GameObjects)
            {
                if (!go.m_Destroyed)
                {
                    live.Add(go);
                }
            }
            return live.ToArray();
        }

        internal static Object[] FindObjects(Type type, bool firstOnly, bool includeInactive = false)
        {
            List<Object> found = new List<Object>();
            if (type == typeof(GameObject))
            {
                foreach (GameObject go in s_GameObjects)
                {
                    // For GameObject the includeInactive argument is ignored, so inactive
                    // GameObjects are never returned. Unity's
                    // FindObjectsOfType(typeof(GameObject), true) does return inactive
                    // GameObjects.
                    if (go.activeInHierarchy)
                    {
                        found.Add(go);
                        if (firstOnly)
                        {
                            break;
                        }
                    }
                }
            }
            else
            {
                bool components = type.IsInterface || typeof(Component).IsAssignableFrom(type) || type == typeof(Object);
                if (components)
                {
                    foreach (GameObject go in s_GameObjects)
                    {
                        if (go.m_Destroyed || (!go.activeInHierarchy && !includeInactive))
                        {
                            continue;
                        }
                        foreach (Component c in go.m_Components)
                        {
                            if (!c.m_Destroyed && type.IsInstanceOfType(c))
                            {
                                found.Add(c);
                                if (firstOnly)
                                {
                                    break;
                                }
                            }
                        }
                        if (firstOnly && found.Count > 0)
                        {
                            break;
                        }
                    }
                }
                if (!firstOnly || found.Count == 0)
                {
                    foreach (Object o in s_OtherObjects)
                    {
                        if (!o.m_Destroyed && type.IsInstanceOfType(o))
                        {
                            found.Add(o);
                            if (firstOnly)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            if (typeof(Object).IsAssignableFrom(type))
            {
                Object[] typed = (Object[])Array.CreateInstance(type, found.Count);
                found.CopyTo(typed);
                return typed;
            }
            return found.ToArray();
        }

        internal static Type FindTypeByName(string name)
        {
            foreach (Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type t = asm.GetType(name, false);
                if (t != null)
                {
                    return t;
                }
            }
            foreach (Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type[] types;
                try
                {
                    types = asm.GetTypes();
                }
                catch (ReflectionTypeLoadException e)
                {
                    types = e.Types;
                }
                foreach (Type t in types)
                {
                    if (t != null && t.Name == name)
                    {
                        return t;
                    }
                }
            }
            return null;
        }

        internal static Component CreateComponentInstance(Type type)
        {
            try
            {
                return (Component)Activator.CreateInstance(type, true);
            }
            catch (MissingMethodException)
            {
                return (Component)RuntimeHelpers.GetUninitializedObject(type);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException ?? e).Throw();
                throw;
            }
        }

        // ---- lifecycle messages ----

        internal static ScriptInfo GetScriptInfo(Type type)
        {
            return s_ScriptInfos.GetOrAdd(type, BuildScriptInfo);
        }

        private static ScriptInfo BuildScriptInfo(Type type)
        {
            ScriptInfo info = new ScriptInfo();
            info.Awake = FindMessage(type, "Awake");
            info.OnEnable = FindMessage(type, "OnEnable");
            info.Start = FindMessage(type, "Start");
            info.Update = FindMessage(type, "Update");
            info.LateUpdate = FindMessage(type, "LateUpdate");
            info.FixedUpdate = FindMessage(type, "FixedUpdate");
            info.OnDisable = FindMessage(type, "OnDisable");
            info.OnDestroy = FindMessage(type, "OnDestroy");
            info.OnApplicationQuit = FindMessage(type, "OnApplicationQuit");
            info.OnLevelWasLoaded = FindMessage(type, "OnLevelWasLoaded", typeof(int));
            return info;
        }

        private static bool IsEngineBase(Type t)
        {
            return t == typeof(MonoBehaviour) || t == typeof(Behaviour) || t == typeof(Component) || t == typeof(ScriptableObject) || t == typeof(Object) || t == typeof(object);
        }

        private static MethodInfo FindMessage(Type type, string name, params Type[] parameters)
        {
            for (Type t = type; t != null && !IsEngineBase(t); t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, parameters, null);
                if (m != null && !m.IsAbstract && !m.ContainsGenericParameters)
                {
                    return m;
                }
            }
            return null;
        }

        /// The instance method of that name taking preferredArgs (0 or 1) parameters, else the other of the two (SendMessage, Invoke, StartCoroutine(string)).
        internal static MethodInfo FindMethod(Type type, string name, int preferredArgs)
        {
            MethodInfo zero = null;
            MethodInfo one = null;
            for (Type t = type; t != null && t != typeof(object); t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (m.Name != name || m.ContainsGenericParameters || m.IsAbstract)
                    {
                        continue;
                    }
                    int count = m.GetParameters().Length;
                    if (count == 0 && zero == null)
                    {
                        zero = m;
                    }
                    else if (count == 1 && one == null)
                    {
                        one = m;
                    }
                }
                if (zero != null || one != null)
                {
                    break;
                }
            }
            if (preferredArgs == 1)
            {
                return one ?? zero;
            }
            return zero ?? one;
        }

        internal static void ReportException(Exception e)
        {
            if (e is TargetInvocationException && e.InnerException != null)
            {
                e = e.InnerException;
            }
            LastException = e;
            if (RethrowExceptions)
            {
                ExceptionDispatchInfo.Capture(e).Throw();
            }
            Debug.LogException(e);
        }

        internal static object CallMethod(Object target, MethodInfo method, object[] args)
        {
            try
            {
                return method.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                ReportException(e);
                return null;
            }
        }

        /// Calls a lifecycle message; a Start that returns IEnumerator runs as a coroutine.
        internal static void CallMessage(Object target, MethodInfo method)
        {
            if (method == null)
            {
                return;
            }
            object result = CallMethod(target, method, null);
            IEnumerator routine = result as IEnumerator;
            MonoBehaviour mb = target as MonoBehaviour;
            // Here any message whose method returns IEnumerator is started as a coroutine,
            // including Awake, OnEnable and Update, as long as the behaviour is alive and active
            // in the hierarchy. Unity accepts the coroutine form for Start but reports a script
            // error for Awake or Update declared as coroutines.
            if (routine != null && (object)mb != null && !mb.m_Destroyed && (object)mb.m_GameObject != null && mb.m_GameObject.activeInHierarchy)
            {
                StartCoroutine(mb, routine, method.Name);
            }
        }

        internal static void RegisterBehaviour(MonoBehaviour b)
        {
            s_Behaviours.Add(b);
            if (b.m_Info.Update != null)
            {
                s_UpdateList.Add(b);
            }
            if (b.m_Info.LateUpdate != null)
            {
                s_LateUpdateList.Add(b);
            }
            if (b.m_Info.FixedUpdate != null)
            {
                s_FixedUpdateList.Add(b);
            }
        }

        internal static void QueueStart(MonoBehaviour b)
        {
            s_PendingStarts.Add(b);
        }

        private static void RunPendingStarts()
        {
            while (s_PendingStarts.Count > 0)
            {
                MonoBehaviour[] pending = s_PendingStarts.ToArray();
                s_PendingStarts.Clear();
                foreach (MonoBehaviour b in pending)
                {
                    b.m_StartQueued = false;
                    if (b.m_Destroyed || b.m_Started)
                    {
                        continue;
                    }
                    if (!b.m_OnEnableCalled)
                    {
                        // Disabled before its first frame: Start waits until it is enabled again.
                        continue;
                    }
                    b.m_Started = true;
                    CallMessage(b, b.m_Info.Start);
                }
            }
        }

        private static void CallOnList(List<MonoBehaviour> list, int which)
        {
            bool dead = false;
            MonoBehaviour[] snapshot = list.ToArray();
            foreach (MonoBehaviour b in snapshot)
            {
                if (b.m_Destroyed)
                {
                    dead = true;
                    continue;
                }
                if (!b.m_Started || !b.m_OnEnableCalled)
                {
                    continue;
                }
                MethodInfo m = which == 0 ? b.m_Info.Update : (which == 1 ? b.m_Info.LateUpdate : b.m_Info.FixedUpdate);
                CallMessage(b, m);
            }
            if (dead)
            {
                list.RemoveAll(x => x.m_Destroyed);
                s_Behaviours.RemoveAll(x => x.m_Destroyed);
            }
        }

        internal static void CallLevelLoaded(int buildIndex)
        {
            foreach (MonoBehaviour b in s_Behaviours.ToArray())
            {
                if (!b.m_Destroyed && b.m_Info.OnLevelWasLoaded != null && b.isActiveAndEnabled)
                {
                    CallMethod(b, b.m_Info.OnLevelWasLoaded, new object[] { buildIndex });
                }
            }
        }

        // ---- destroy ----

        internal static void QueueDestroy(Object obj, float delay)
        {
            if (obj.m_DestroyQueued && delay <= 0f)
            {
                return;
            }
            obj.m_DestroyQueued = true;
            s_DestroyQueue.Add(new DestroyEntry { Target = obj, Due = Time.s_Time + Math.Max(0f, delay) });
        }

        private static void ProcessDestroyQueue()
        {
            if (s_DestroyQueue.Count == 0)
            {
                return;
            }
            List<Object> due = new List<Object>();
            for (int i = s_DestroyQueue.Count - 1; i >= 0; i--)
            {
                if (s_DestroyQueue[i].Due <= Time.s_Time)
                {
                    due.Add(s_DestroyQueue[i].Target);
                    s_DestroyQueue.RemoveAt(i);
                }
            }
            due.Reverse();
            foreach (Object o in due)
            {
                if (!o.m_Destroyed)
                {
                    o.DestroyNow();
                }
            }
        }

        // ---- coroutines ----

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            Routine r = new Routine();
            r.Owner = owner;
            r.Root = routine;
            r.MethodName = methodName;
            r.Handle = new Coroutine();
            r.Stack.Push(routine);
            s_Routines.Add(r);
            Step(r);
            return r.Handle;
        }

        private static void Finish(Routine r)
        {
            r.Done = true;
            r.Handle.m_Done = true;
        }

        private static void Step(Routine r)
        {
            while (true)
            {
                if (r.Done)
                {
                    return;
                }
                if (r.Owner.m_Destroyed)
                {
                    Finish(r);
                    return;
                }
                IEnumerator top = r.Stack.Peek();
                bool moved;
                try
                {
                    moved = top.MoveNext();
                }
                catch (Exception e)
                {
                    Finish(r);
                    ReportException(e);
                    return;
                }
                if (r.Done)
                {
                    return;
                }
                if (!moved)
                {
                    r.Stack.Pop();
                    if (r.Stack.Count == 0)
                    {
                        Finish(r);
                        return;
                    }
                    continue;
                }
                object y = top.Current;
                r.WaitFrame = Time.s_FrameCount;
                r.WaitObject = y;
                if (y == null)
                {
                    r.Kind = WaitKind.NextFrame;
                    return;
                }
                CustomYieldInstruction custom = y as CustomYieldInstruction;
                if (custom != null)
                {
                    bool wait;
                    try
                    {
                        wait = custom.keepWaiting;
                    }
                    catch (Exception e)
                    {
                        Finish(r);
                        ReportException(e);
                        return;
                    }
                    if (!wait)
                    {
                        continue;
                    }
                    r.Kind = WaitKind.Custom;
                    return;
                }
                IEnumerator nested = y as IEnumerator;
                if (nested != null)
                {
                    r.Stack.Push(nested);
                    continue;
                }
                WaitForSeconds seconds = y as WaitForSeconds;
                if (seconds != null)
                {
                    r.Kind = WaitKind.Seconds;
                    r.WaitUntil = Time.s_Time + seconds.m_Seconds;
                    return;
                }
                if (y is WaitForEndOfFrame)
                {
                    r.Kind = WaitKind.EndOfFrame;
                    return;
                }
                if (y is WaitForFixedUpdate)
                {
                    r.Kind = WaitKind.FixedUpdate;
                    return;
                }
                Coroutine other = y as Coroutine;
                if (other != null)
                {
                    if (other.m_Done)
                    {
                        continue;
                    }
                    r.Kind = WaitKind.Coroutine;
                    return;
                }
                AsyncOperation op = y as AsyncOperation;
                if (op != null)
                {
                    if (op.isDone)
                    {
                        continue;
                    }
                    r.Kind = WaitKind.Async;
                    return;
                }
                r.Kind = WaitKind.NextFrame;
                return;
            }
        }

        private static bool IsReady(Routine r, WaitKind pass)
        {
            if (pass == WaitKind.EndOfFrame || pass == WaitKind.FixedUpdate)
            {
                return r.Kind == pass;
            }
            switch (r.Kind)
            {
                case WaitKind.NextFrame:
                    return r.WaitFrame < Time.s_FrameCount;
                case WaitKind.Seconds:
                    return r.WaitFrame < Time.s_FrameCount && Time.s_Time >= r.WaitUntil;
                case WaitKind.Custom:
                    return r.WaitFrame < Time.s_FrameCount && !((CustomYieldInstruction)r.WaitObject).keepWaiting;
                case WaitKind.Coroutine:
                    return ((Coroutine)r.WaitObject).m_Done;
                case WaitKind.Async:
                    return ((AsyncOperation)r.WaitObject).isDone;
                default:
                    return false;
            }
        }

        private static void ResumeRoutines(WaitKind pass)
        {
            if (s_Routines.Count == 0)
            {
                return;
            }
            Routine[] snapshot = s_Routines.ToArray();
            foreach (Routine r in snapshot)
            {
                if (r.Done)
                {
                    continue;
                }
                if (r.Owner.m_Destroyed)
                {
                    Finish(r);
                    continue;
                }
                bool ready;
                try
                {
                    ready = IsReady(r, pass);
                }
                catch (Exception e)
                {
                    Finish(r);
                    ReportException(e);
                    continue;
                }
                if (ready)
                {
                    Step(r);
                }
            }
            s_Routines.RemoveAll(x => x.Done);
        }

        internal static void StopCoroutines(MonoBehaviour owner)
        {
            StopRoutines(owner, r => true);
        }

        internal static void StopCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            StopRoutines(owner, r => r.Root == routine);
        }

        internal static void StopCoroutine(MonoBehaviour owner, Coroutine handle)
        {
            StopRoutines(owner, r => r.Handle == handle);
        }

        internal static void StopCoroutine(MonoBehaviour owner, string methodName)
        {
            StopRoutines(owner, r => r.MethodName == methodName);
        }

        /// Finishes the owner's coroutines that match.
        private static void StopRoutines(MonoBehaviour owner, Predicate<Routine> match)
        {
            foreach (Routine r in s_Routines)
            {
                if ((object)r.Owner == owner && match(r))
                {
                    Finish(r);
                }
            }
        }

        // ---- Invoke ----

        internal static void AddInvoke(MonoBehaviour owner, string methodName, float time, float repeatRate)
        {
            s_Invokes.Add(new InvokeEntry { Owner = owner, MethodName = methodName, Due = Time.s_Time + Math.Max(0f, time), Repeat = repeatRate });
        }

        internal static void CancelInvokes(MonoBehaviour owner, string methodName)
        {
            foreach (InvokeEntry e in s_Invokes)
            {
                if ((object)e.Owner == owner && (methodName == null || e.MethodName == methodName))
                {
                    e.Cancelled = true;
                }
            }
        }

        internal static bool IsInvoking(MonoBehaviour owner, string methodName)
        {
            foreach (InvokeEntry e in s_Invokes)
            {
                if (!e.Cancelled && (object)e.Owner == owner && (methodName == null || e.MethodName == methodName))
                {
                    return true;
                }
            }
            return false;
        }

        private static void ProcessInvokes()
        {
            if (s_Invokes.Count == 0)
            {
                return;
            }
            InvokeEntry[] snapshot = s_Invokes.ToArray();
            foreach (InvokeEntry e in snapshot)
            {
                if (e.Cancelled || e.Owner.m_Destroyed)
                {
                    e.Cancelled = true;
                    continue;
                }
                if (Time.s_Time < e.Due)
                {
                    continue;
                }
                if (e.Repeat > 0f)
                {
                    e.Due += e.Repeat;
                }
                else
                {
                    e.Cancelled = true;
                }
                // The method depends only on the owner's type and name: found once per entry.
                MethodInfo m = e.Method ?? (e.Method = FindMethod(e.Owner.GetType(), e.MethodName, 0));
                if (m == null || m.GetParameters().Length != 0)
                {
                    Debug.LogError("Trying to Invoke method: " + e.Owner.GetType().Name + "." + e.MethodName + " couldn't be called.");
                    e.Cancelled = true;
                    continue;
                }
                CallMethod(e.Owner, m, null);
            }
            s_Invokes.RemoveAll(x => x.Cancelled);
        }
    }
}
