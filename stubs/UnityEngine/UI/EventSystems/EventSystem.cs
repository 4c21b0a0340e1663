// Stand-in for the engine's EventSystem (UnityEngine.EventSystems): selection state and raycasts over the registered raycasters.
using System.Collections.Generic;

namespace UnityEngine.EventSystems
{
    /// <summary>
    /// Keeps the selected object and ranks raycast hits from the registered raycasters, with the
    /// front of the static list of enabled instances as current; unlike Unity, it has no input
    /// modules and no update loop, so no pointer or navigation events start here.
    /// </summary>
    public class EventSystem : UIBehaviour
    {
        private static readonly List<EventSystem> m_EventSystems = new List<EventSystem>();

        [SerializeField]
        private GameObject m_FirstSelected;

        [SerializeField]
        private bool m_sendNavigationEvents = true;

        [SerializeField]
        private int m_DragThreshold = 10;

        private GameObject m_CurrentSelected;

        private bool m_SelectionGuard;

        private BaseEventData m_DummyData;

        public static EventSystem current
        {
            get { return m_EventSystems.Count > 0 ? m_EventSystems[0] : null; }
            // An EventSystem that is not enabled is ignored silently here; Unity logs an error
            // instead.
            set
            {
                int index = m_EventSystems.IndexOf(value);
                if (index >= 0)
                {
                    m_EventSystems.RemoveAt(index);
                    m_EventSystems.Insert(0, value);
                }
            }
        }

        public bool sendNavigationEvents
        {
            get { return this.m_sendNavigationEvents; }
            set { this.m_sendNavigationEvents = value; }
        }

        public int pixelDragThreshold
        {
            get { return this.m_DragThreshold; }
            set { this.m_DragThreshold = value; }
        }

        public GameObject firstSelectedGameObject
        {
            get { return this.m_FirstSelected; }
            set { this.m_FirstSelected = value; }
        }

        public GameObject currentSelectedGameObject
        {
            get { return this.m_CurrentSelected; }
        }

        public bool alreadySelecting
        {
            get { return this.m_SelectionGuard; }
        }

        /// <summary>Last pointer position fed to IsPointerOverGameObject; the mouse position is used when none.</summary>
        public Vector2? pointerPosition { get; set; }

        private BaseEventData baseEventDataCache
        {
            get
            {
                if (this.m_DummyData == null)
                {
                    this.m_DummyData = new BaseEventData(this);
                }
                return this.m_DummyData;
            }
        }

        public void SetSelectedGameObject(GameObject selected)
        {
            this.SetSelectedGameObject(selected, this.baseEventDataCache);
        }

        /// <summary>Deselects the old object and selects the new one, sending IDeselectHandler / ISelectHandler.</summary>
        public void SetSelectedGameObject(GameObject selected, BaseEventData pointer)
        {
            if (this.m_SelectionGuard)
            {
                Debug.LogError("Attempting to select " + selected + " while already selecting an object.");
                return;
            }
            this.m_SelectionGuard = true;
            try
            {
                if (selected == this.m_CurrentSelected)
                {
                    return;
                }
                ExecuteEvents.Execute(this.m_CurrentSelected, pointer, ExecuteEvents.deselectHandler);
                this.m_CurrentSelected = selected;
                ExecuteEvents.Execute(this.m_CurrentSelected, pointer, ExecuteEvents.selectHandler);
            }
            finally
            {
                this.m_SelectionGuard = false;
            }
        }

        /// <summary>Asks every enabled raycaster for hits and sorts them nearest first.</summary>
        public void RaycastAll(PointerEventData eventData, List<RaycastResult> raycastResults)
        {
            raycastResults.Clear();
            for (int i = 0; i < BaseRaycaster.s_Raycasters.Count; i++)
            {
                BaseRaycaster raycaster = BaseRaycaster.s_Raycasters[i];
                if (raycaster != null && raycaster.IsActive())
                {
                    raycaster.Raycast(eventData, raycastResults);
                }
            }
            raycastResults.Sort(RaycastComparer);
        }

        /// <summary>
        /// Unlike Unity, this does not first rank hits by event camera depth, and it compares
        /// sorting layer IDs as raw numbers where Unity compares the layers' order values.
        /// </summary>
        private static int RaycastComparer(RaycastResult lhs, RaycastResult rhs)
        {
            if (lhs.module != rhs.module)
            {
                if (lhs.module.sortOrderPriority != rhs.module.sortOrderPriority)
                {
                    return rhs.module.sortOrderPriority.CompareTo(lhs.module.sortOrderPriority);
                }
                if (lhs.module.renderOrderPriority != rhs.module.renderOrderPriority)
                {
                    return rhs.module.renderOrderPriority.CompareTo(lhs.module.renderOrderPriority);
                }
            }
            if (lhs.sortingLayer != rhs.sortingLayer)
            {
                return rhs.sortingLayer.CompareTo(lhs.sortingLayer);
            }
            if (lhs.sortingOrder != rhs.sortingOrder)
            {
                return rhs.sortingOrder.CompareTo(lhs.sortingOrder);
            }
            if (lhs.depth != rhs.depth)
            {
                return rhs.depth.CompareTo(lhs.depth);
            }
            if (lhs.distance != rhs.distance)
            {
                return lhs.distance.CompareTo(rhs.distance);
            }
            return lhs.index.CompareTo(rhs.index);
        }

        public bool IsPointerOverGameObject()
        {
            return this.IsPointerOverGameObject(-1);
        }

        /// <summary>True when some raycaster reports a UI object under the pointer.</summary>
        public bool IsPointerOverGameObject(int pointerId)
        {
            PointerEventData data = new PointerEventData(this);
            data.pointerId = pointerId;
            Vector3 mouse = Input.mousePosition;
            data.position = this.pointerPosition ?? new Vector2(mouse.x, mouse.y);
            List<RaycastResult> results = new List<RaycastResult>();
            this.RaycastAll(data, results);
            return results.Count > 0;
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            if (!m_EventSystems.Contains(this))
            {
                m_EventSystems.Add(this);
            }
        }

        protected override void OnDisable()
        {
            m_EventSystems.Remove(this);
            base.OnDisable();
        }

        protected override void Start()
        {
            base.Start();
            if (this.m_FirstSelected != null && this.m_CurrentSelected == null)
            {
                this.SetSelectedGameObject(this.m_FirstSelected);
            }
        }

        public override string ToString()
        {
            return "Selected: " + this.currentSelectedGameObject;
        }
    }
}
