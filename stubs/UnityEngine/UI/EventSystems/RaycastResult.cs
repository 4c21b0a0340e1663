// Stand-in for the engine's RaycastResult (UnityEngine.EventSystems): one hit found by a raycaster.
namespace UnityEngine.EventSystems
{
    /// <summary>
    /// One hit as a raycaster reports it; isValid needs both a module and an object, and Clear
    /// resets worldNormal to up.
    /// </summary>
    public struct RaycastResult
    {
        private GameObject m_GameObject;

        public BaseRaycaster module;
        public float distance;
        public float index;
        public int depth;
        public int sortingLayer;
        public int sortingOrder;
        public Vector3 worldPosition;
        public Vector3 worldNormal;
        public Vector2 screenPosition;

        public GameObject gameObject
        {
            get { return this.m_GameObject; }
            set { this.m_GameObject = value; }
        }

        public bool isValid
        {
            get { return this.module != null && this.gameObject != null; }
        }

        public void Clear()
        {
            this.gameObject = null;
            this.module = null;
            this.distance = 0f;
            this.index = 0f;
            this.depth = 0;
            this.sortingLayer = 0;
            this.sortingOrder = 0;
            this.worldNormal = Vector3.up;
            this.worldPosition = Vector3.zero;
            this.screenPosition = Vector2.zero;
        }

        public override string ToString()
        {
            return "Name: " + this.gameObject + "\nmodule: " + this.module + "\ndistance: " + this.distance + "\ndepth: " + this.depth;
        }
    }
}
