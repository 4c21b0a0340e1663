// Stand-in for the engine's SceneManager (UnityEngine.SceneManagement): records loaded scenes (they have no contents) and raises the scene events.
using System;
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine.StandIn;

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        internal const int DontDestroyOnLoadHandle = -1;

        internal sealed class SceneData
        {
            public int Handle;
            public string Name;
            public int BuildIndex;
            public bool IsLoaded;
        }

        private sealed class PendingLoad
        {
            public string Name;
            public LoadSceneMode Mode;
            public AsyncOperation Operation;
        }

        private sealed class PendingUnload
        {
            public int Handle;
            public AsyncOperation Operation;
        }

        private static readonly List<SceneData> s_Scenes = new List<SceneData>();
        private static readonly List<PendingLoad> s_PendingLoads = new List<PendingLoad>();
        private static readonly List<PendingUnload> s_PendingUnloads = new List<PendingUnload>();
        private static readonly SceneData s_DontDestroyScene = new SceneData { Handle = DontDestroyOnLoadHandle, Name = "DontDestroyOnLoad", BuildIndex = -1, IsLoaded = true };
        private static int s_NextHandle = 1;
        private static int s_ActiveHandle;

        /// The scene names of the build, in build-index order. LoadScene(int) picks from it; a name loaded that is not
        /// in the list is appended, so every loaded scene has a build index.
        public static readonly List<string> StandInBuildScenes = new List<string>();

        static SceneManager()
        {
            ResetScenes(Engine.StartSceneName);
        }

        public static event UnityAction<Scene, LoadSceneMode> sceneLoaded;

        public static event UnityAction<Scene> sceneUnloaded;

        public static event UnityAction<Scene, Scene> activeSceneChanged;

        internal static int ActiveSceneHandle
        {
            get { return s_ActiveHandle; }
        }

        public static int sceneCount
        {
            get { return s_Scenes.Count; }
        }

        public static int sceneCountInBuildSettings
        {
            get { return StandInBuildScenes.Count; }
        }

        internal static SceneData GetData(int handle)
        {
            if (handle == DontDestroyOnLoadHandle)
            {
                return s_DontDestroyScene;
            }
            foreach (SceneData d in s_Scenes)
            {
                if (d.Handle == handle)
                {
                    return d;
                }
            }
            return null;
        }

        /// Clears scenes and events and opens the first scene (StandIn.Engine.Reset calls this).
        internal static void ResetScenes(string firstScene)
        {
            s_Scenes.Clear();
            s_PendingLoads.Clear();
            s_PendingUnloads.Clear();
            sceneLoaded = null;
            sceneUnloaded = null;
            activeSceneChanged = null;
            SceneData first = NewScene(firstScene);
            s_ActiveHandle = first.Handle;
        }

        private static int BuildIndexOf(string name)
        {
            int index = StandInBuildScenes.IndexOf(name);
            if (index < 0)
            {
                // A name not yet listed is added here, so any name loads and
                // sceneCountInBuildSettings grows by one. Unity does not load a scene that is
                // missing from the build settings and logs an error instead.
                StandInBuildScenes.Add(name);
                index = StandInBuildScenes.Count - 1;
            }
            return index;
        }

        private static SceneData NewScene(string name)
        {
            SceneData d = new SceneData { Handle = s_NextHandle++, Name = name, BuildIndex = BuildIndexOf(name), IsLoaded = true };
            s_Scenes.Add(d);
            return d;
        }

        private static string NameFromIndex(int sceneBuildIndex)
        {
            if (sceneBuildIndex < 0 || sceneBuildIndex >= StandInBuildScenes.Count)
            {
                throw new ArgumentException("Scene with build index " + sceneBuildIndex + " is not in the build settings.");
            }
            return StandInBuildScenes[sceneBuildIndex];
        }

        public static Scene GetActiveScene()
        {
            return new Scene(s_ActiveHandle);
        }

        public static bool SetActiveScene(Scene scene)
        {
            SceneData d = GetData(scene.handle);
            if (d == null || !d.IsLoaded || d.Handle == DontDestroyOnLoadHandle)
            {
                return false;
            }
            Scene previous = GetActiveScene();
            s_ActiveHandle = d.Handle;
            if (previous.handle != d.Handle)
            {
                UnityAction<Scene, Scene> handler = activeSceneChanged;
                if (handler != null)
                {
                    handler(previous, scene);
                }
            }
            return true;
        }

        public static Scene GetSceneAt(int index)
        {
            if (index < 0 || index >= s_Scenes.Count)
            {
                throw new ArgumentException("Invalid scene index " + index);
            }
            return new Scene(s_Scenes[index].Handle);
        }

        public static Scene GetSceneByName(string name)
        {
            foreach (SceneData d in s_Scenes)
            {
                if (d.Name == name || new Scene(d.Handle).path == name)
                {
                    return new Scene(d.Handle);
                }
            }
            return new Scene(0);
        }

        public static Scene GetSceneByBuildIndex(int buildIndex)
        {
            foreach (SceneData d in s_Scenes)
            {
                if (d.BuildIndex == buildIndex)
                {
                    return new Scene(d.Handle);
                }
            }
            return new Scene(0);
        }

        public static Scene GetSceneByPath(string scenePath)
        {
            // This stub also matches a bare scene name, because it reuses GetSceneByName. Unity's
            // GetSceneByPath matches only the path.
            return GetSceneByName(scenePath);
        }

        /// Loads at the start of the next frame, as the engine does.
        public static void LoadScene(string sceneName)
        {
            LoadScene(sceneName, LoadSceneMode.Single);
        }

        public static void LoadScene(string sceneName, LoadSceneMode mode)
        {
            s_PendingLoads.Add(new PendingLoad { Name = sceneName, Mode = mode, Operation = null });
        }

        public static void LoadScene(int sceneBuildIndex)
        {
            LoadScene(NameFromIndex(sceneBuildIndex), LoadSceneMode.Single);
        }

        public static void LoadScene(int sceneBuildIndex, LoadSceneMode mode)
        {
            LoadScene(NameFromIndex(sceneBuildIndex), mode);
        }

        public static AsyncOperation LoadSceneAsync(string sceneName)
        {
            return LoadSceneAsync(sceneName, LoadSceneMode.Single);
        }

        public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode)
        {
            AsyncOperation op = new AsyncOperation();
            // Progress is set to 0.9 at once here, and the load finishes in ProcessPending on the
            // next frame. Unity raises progress over several frames while it loads.
            op.progress = 0.9f;
            s_PendingLoads.Add(new PendingLoad { Name = sceneName, Mode = mode, Operation = op });
            return op;
        }

        public static AsyncOperation LoadSceneAsync(int sceneBuildIndex)
        {
            return LoadSceneAsync(NameFromIndex(sceneBuildIndex), LoadSceneMode.Single);
        }

        public static AsyncOperation LoadSceneAsync(int sceneBuildIndex, LoadSceneMode mode)
        {
            return LoadSceneAsync(NameFromIndex(sceneBuildIndex), mode);
        }

        public static AsyncOperation UnloadSceneAsync(string sceneName)
        {
            return UnloadSceneAsync(GetSceneByName(sceneName));
        }

        public static AsyncOperation UnloadSceneAsync(int sceneBuildIndex)
        {
            return UnloadSceneAsync(GetSceneByBuildIndex(sceneBuildIndex));
        }

        public static AsyncOperation UnloadSceneAsync(Scene scene)
        {
            SceneData d = GetData(scene.handle);
            if (d == null || !d.IsLoaded || d.Handle == DontDestroyOnLoadHandle || s_Scenes.Count <= 1)
            {
                Debug.LogError("Unloading the last loaded scene or an invalid scene is not supported.");
                return null;
            }
            AsyncOperation op = new AsyncOperation();
            s_PendingUnloads.Add(new PendingUnload { Handle = d.Handle, Operation = op });
            return op;
        }

        public static AsyncOperation UnloadSceneAsync(Scene scene, UnloadSceneOptions options)
        {
            // The options are ignored here. In Unity, UnloadAllEmbeddedSceneObjects also unloads
            // the objects loaded from the scene's file.
            return UnloadSceneAsync(scene);
        }

        [Obsolete("Use UnloadSceneAsync")]
        public static bool UnloadScene(string sceneName)
        {
            Scene scene = GetSceneByName(sceneName);
            SceneData d = GetData(scene.handle);
            if (d == null || d.Handle == DontDestroyOnLoadHandle || s_Scenes.Count <= 1)
            {
                return false;
            }
            UnloadNow(d);
            return true;
        }

        public static void MoveGameObjectToScene(GameObject go, Scene scene)
        {
            if (go == null)
            {
                throw new ArgumentException("The GameObject is null.");
            }
            if ((object)go.transform.parent != null)
            {
                throw new ArgumentException("Only root GameObjects can be moved to a scene.");
            }
            SceneData d = GetData(scene.handle);
            if (d == null || !d.IsLoaded)
            {
                throw new ArgumentException("The scene is not loaded.");
            }
            go.m_SceneHandle = d.Handle;
        }

        public static Scene CreateScene(string sceneName, CreateSceneParameters parameters)
        {
            // The physics mode is ignored here, so no local physics scene is created, unlike
            // Unity.
            return CreateScene(sceneName);
        }

        public static Scene CreateScene(string sceneName)
        {
            // The new scene gets a build index through BuildIndexOf here. In Unity, a scene
            // created at runtime has build index -1.
            SceneData d = NewScene(sceneName);
            return new Scene(d.Handle);
        }

        /// Runs the scene loads and unloads asked for since the last frame (StandIn.Engine.Frame calls this first).
        internal static void ProcessPending()
        {
            if (s_PendingUnloads.Count > 0)
            {
                PendingUnload[] unloads = s_PendingUnloads.ToArray();
                s_PendingUnloads.Clear();
                foreach (PendingUnload u in unloads)
                {
                    SceneData d = GetData(u.Handle);
                    if (d != null && d.IsLoaded)
                    {
                        UnloadNow(d);
                    }
                    u.Operation.StandInComplete();
                }
            }
            if (s_PendingLoads.Count == 0)
            {
                return;
            }
            List<PendingLoad> ready = new List<PendingLoad>();
            for (int i = 0; i < s_PendingLoads.Count; i++)
            {
                PendingLoad p = s_PendingLoads[i];
                if (p.Operation != null && !p.Operation.allowSceneActivation)
                {
                    // Later loads wait behind one that is not allowed to activate, as in the engine.
                    break;
                }
                ready.Add(p);
            }
            s_PendingLoads.RemoveRange(0, ready.Count);
            foreach (PendingLoad p in ready)
            {
                LoadNow(p.Name, p.Mode);
                if (p.Operation != null)
                {
                    p.Operation.StandInComplete();
                }
            }
        }

        private static void LoadNow(string name, LoadSceneMode mode)
        {
            Scene previousActive = GetActiveScene();
            if (mode == LoadSceneMode.Single)
            {
                SceneData[] old = s_Scenes.ToArray();
                foreach (SceneData d in old)
                {
                    DestroyRoots(d.Handle);
                }
                foreach (SceneData d in old)
                {
                    d.IsLoaded = false;
                    s_Scenes.Remove(d);
                    UnityAction<Scene> unloaded = sceneUnloaded;
                    if (unloaded != null)
                    {
                        unloaded(new Scene(d.Handle));
                    }
                }
            }
            SceneData created = NewScene(name);
            Scene scene = new Scene(created.Handle);
            if (mode == LoadSceneMode.Single)
            {
                s_ActiveHandle = created.Handle;
                Time.s_LevelLoadTime = Time.s_Time;
                UnityAction<Scene, Scene> changed = activeSceneChanged;
                if (changed != null)
                {
                    changed(previousActive, scene);
                }
            }
            Engine.CallLevelLoaded(created.BuildIndex);
            UnityAction<Scene, LoadSceneMode> loaded = sceneLoaded;
            if (loaded != null)
            {
                loaded(scene, mode);
            }
        }

        private static void DestroyRoots(int handle)
        {
            foreach (GameObject go in new Scene(handle).GetRootGameObjects())
            {
                go.DestroyNow();
            }
        }

        private static void UnloadNow(SceneData d)
        {
            DestroyRoots(d.Handle);
            d.IsLoaded = false;
            s_Scenes.Remove(d);
            if (s_ActiveHandle == d.Handle && s_Scenes.Count > 0)
            {
                Scene previous = new Scene(d.Handle);
                s_ActiveHandle = s_Scenes[0].Handle;
                UnityAction<Scene, Scene> changed = activeSceneChanged;
                if (changed != null)
                {
                    changed(previous, GetActiveScene());
                }
            }
            UnityAction<Scene> unloaded = sceneUnloaded;
            if (unloaded != null)
            {
                unloaded(new Scene(d.Handle));
            }
        }
    }

    public struct CreateSceneParameters
    {
        public LocalPhysicsMode localPhysicsMode;

        public CreateSceneParameters(LocalPhysicsMode physicsMode)
        {
            this.localPhysicsMode = physicsMode;
        }
    }

    [Flags]
    public enum LocalPhysicsMode
    {
        None = 0,
        Physics2D = 1,
        Physics3D = 2
    }
}
