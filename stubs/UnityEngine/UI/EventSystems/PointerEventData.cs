// Stand-in for the engine's PointerEventData (UnityEngine.EventSystems): plain data about one pointer event.
using System.Collections.Generic;

namespace UnityEngine.EventSystems
{
    /// <summary>
    /// Plain state about one pointer; setting pointerPress to a new object moves the old one to
    /// lastPress, and both event cameras come from the raycaster of the stored hit.
    /// </summary>
    public class PointerEventData : BaseEventData
    {
        public enum InputButton
        {
            Left = 0,
            Right = 1,
            Middle = 2
        }

        public enum FramePressState
        {
            Pressed,
            Released,
            PressedAndReleased,
            NotChanged
        }

        public List<GameObject> hovered = new List<GameObject>();

        public PointerEventData(EventSystem eventSystem) : base(eventSystem)
        {
            this.eligibleForClick = false;
            this.pointerId = -1;
            this.position = Vector2.zero;
            this.delta = Vector2.zero;
            this.pressPosition = Vector2.zero;
            this.clickTime = 0f;
            this.clickCount = 0;
            this.scrollDelta = Vector2.zero;
            this.useDragThreshold = true;
            this.dragging = false;
            this.button = InputButton.Left;
        }

        public GameObject pointerEnter { get; set; }

        public GameObject lastPress { get; private set; }

        public GameObject rawPointerPress { get; set; }

        public GameObject pointerDrag { get; set; }

        public RaycastResult pointerCurrentRaycast { get; set; }

        public RaycastResult pointerPressRaycast { get; set; }

        public bool eligibleForClick { get; set; }

        public int pointerId { get; set; }

        public Vector2 position { get; set; }

        public Vector2 delta { get; set; }

        public Vector2 pressPosition { get; set; }

        public float clickTime { get; set; }

        public int clickCount { get; set; }

        public Vector2 scrollDelta { get; set; }

        public bool useDragThreshold { get; set; }

        public bool dragging { get; set; }

        public InputButton button { get; set; }

        private GameObject m_PointerPress;

        public GameObject pointerPress
        {
            get { return this.m_PointerPress; }
            set
            {
                if (this.m_PointerPress == value)
                {
                    return;
                }
                this.lastPress = this.m_PointerPress;
                this.m_PointerPress = value;
            }
        }

        public bool IsPointerMoving()
        {
            return this.delta.sqrMagnitude > 0f;
        }

        public bool IsScrolling()
        {
            return this.scrollDelta.sqrMagnitude > 0f;
        }

        public Camera enterEventCamera
        {
            get { return this.pointerCurrentRaycast.module != null ? this.pointerCurrentRaycast.module.eventCamera : null; }
        }

        public Camera pressEventCamera
        {
            get { return this.pointerPressRaycast.module != null ? this.pointerPressRaycast.module.eventCamera : null; }
        }
    }
}
