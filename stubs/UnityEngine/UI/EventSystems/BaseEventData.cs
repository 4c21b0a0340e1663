// Stand-in for the engine's BaseEventData / AbstractEventData (UnityEngine.EventSystems).
namespace UnityEngine.EventSystems
{
    /// <summary>
    /// Event payloads carrying a used flag, selection routed through the EventSystem, and move
    /// input; unlike Unity, BaseEventData here has no currentInputModule.
    /// </summary>
    public abstract class AbstractEventData
    {
        protected bool m_Used;

        public virtual bool used
        {
            get { return this.m_Used; }
        }

        public virtual void Use()
        {
            this.m_Used = true;
        }

        public virtual void Reset()
        {
            this.m_Used = false;
        }
    }

    public class BaseEventData : AbstractEventData
    {
        private readonly EventSystem m_EventSystem;

        public BaseEventData(EventSystem eventSystem)
        {
            this.m_EventSystem = eventSystem;
        }

        public GameObject selectedObject
        {
            get { return this.m_EventSystem != null ? this.m_EventSystem.currentSelectedGameObject : null; }
            set
            {
                if (this.m_EventSystem != null)
                {
                    this.m_EventSystem.SetSelectedGameObject(value, this);
                }
            }
        }
    }

    public enum MoveDirection
    {
        Left,
        Up,
        Right,
        Down,
        None
    }

    public class AxisEventData : BaseEventData
    {
        public AxisEventData(EventSystem eventSystem) : base(eventSystem)
        {
            this.moveVector = Vector2.zero;
            this.moveDir = MoveDirection.None;
        }

        public Vector2 moveVector { get; set; }

        public MoveDirection moveDir { get; set; }
    }
}
