// Stand-in for the engine's Scene (UnityEngine.SceneManagement): a handle to a loaded (contentless) scene.
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    [Serializable]
    public struct Scene : IEquatable<Scene>
    {
        private int m_Handle;

        internal Scene(int handle)
        {
            this.m_Handle = handle;
        }

        public int handle
        {
            get { return this.m_Handle; }
        }

        private SceneManager.SceneData Data
        {
            get { return SceneManager.GetData(this.m_Handle); }
        }

        public string name
        {
            get
            {
                SceneManager.SceneData d = this.Data;
                return d != null ? d.Name : null;
            }
        }

        public string path
        {
            get
            {
                SceneManager.SceneData d = this.Data;
                // Every path is built here as Assets/Scenes/ plus the name plus .unity; Unity
                // returns the scene's real asset path.
                return d != null ? "Assets/Scenes/" + d.Name + ".unity" : null;
            }
        }

        public int buildIndex
        {
            get
            {
                SceneManager.SceneData d = this.Data;
                return d != null ? d.BuildIndex : -1;
            }
        }

        public bool isLoaded
        {
            get
            {
                SceneManager.SceneData d = this.Data;
                return d != null && d.IsLoaded;
            }
        }

        public bool isDirty
        {
            get { return false; }
        }

        public int rootCount
        {
            get { return this.GetRootGameObjects().Length; }
        }

        public bool IsValid()
        {
            return this.Data != null;
        }

        public GameObject[] GetRootGameObjects()
        {
            List<GameObject> roots = new List<GameObject>();
            this.GetRootGameObjects(roots);
            return roots.ToArray();
        }

        public void GetRootGameObjects(List<GameObject> rootGameObjects)
        {
            rootGameObjects.Clear();
            // An invalid or unloaded scene gives an empty list here, and so a rootCount of 0;
            // Unity throws an ArgumentException instead.
            if (!this.IsValid())
            {
                return;
            }
            foreach (GameObject go in StandIn.Engine.AllGameObjects())
            {
                if ((object)go.transform.parent == null && go.m_SceneHandle == this.m_Handle)
                {
                    rootGameObjects.Add(go);
                }
            }
        }

        public static bool operator ==(Scene lhs, Scene rhs)
        {
            return lhs.m_Handle == rhs.m_Handle;
        }

        public static bool operator !=(Scene lhs, Scene rhs)
        {
            return lhs.m_Handle != rhs.m_Handle;
        }

        public override bool Equals(object other)
        {
            return other is Scene && this.Equals((Scene)other);
        }

        public bool Equals(Scene other)
        {
            return this.m_Handle == other.m_Handle;
        }

        public override int GetHashCode()
        {
            return this.m_Handle;
        }
    }
}
