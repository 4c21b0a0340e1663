// Stand-in for the engine's Selectable (UnityEngine.UI): interactable state, pointer/selection states and their colour or sprite transitions.
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class Selectable : UIBehaviour, IMoveHandler, IPointerDownHandler, IPointerUpHandler, IPointerEnterHandler, IPointerExitHandler, ISelectHandler, IDeselectHandler
    {
        public enum Transition
        {
            None = 0,
            ColorTint = 1,
            SpriteSwap = 2,
            Animation = 3
        }

        protected enum SelectionState
        {
            Normal = 0,
            Highlighted = 1,
            Pressed = 2,
            Selected = 3,
            Disabled = 4
        }

        private static readonly List<Selectable> s_Selectables = new List<Selectable>();

        [SerializeField]
        private Navigation m_Navigation = Navigation.defaultNavigation;

        [SerializeField]
        private Transition m_Transition = Transition.ColorTint;

        [SerializeField]
        private ColorBlock m_Colors = ColorBlock.defaultColorBlock;

        [SerializeField]
        private SpriteState m_SpriteState;

        [SerializeField]
        private AnimationTriggers m_AnimationTriggers = new AnimationTriggers();

        [SerializeField]
        private bool m_Interactable = true;

        [SerializeField]
        private Graphic m_TargetGraphic;

        private bool isPointerInside;

        private bool isPointerDown;

        private bool hasSelection;

        public static List<Selectable> allSelectables
        {
            get { return s_Selectables; }
        }

        public static int allSelectableCount
        {
            get { return s_Selectables.Count; }
        }

        public Navigation navigation
        {
            get { return this.m_Navigation; }
            set { this.m_Navigation = value; }
        }

        public Transition transition
        {
            get { return this.m_Transition; }
            set
            {
                this.m_Transition = value;
                this.OnSetProperty();
            }
        }

        public ColorBlock colors
        {
            get { return this.m_Colors; }
            set
            {
                this.m_Colors = value;
                this.OnSetProperty();
            }
        }

        public SpriteState spriteState
        {
            get { return this.m_SpriteState; }
            set
            {
                this.m_SpriteState = value;
                this.OnSetProperty();
            }
        }

        public AnimationTriggers animationTriggers
        {
            get { return this.m_AnimationTriggers; }
            set
            {
                this.m_AnimationTriggers = value;
                this.OnSetProperty();
            }
        }

        public Graphic targetGraphic
        {
            get { return this.m_TargetGraphic; }
            set
            {
                this.m_TargetGraphic = value;
                this.OnSetProperty();
            }
        }

        public bool interactable
        {
            get { return this.m_Interactable; }
            set
            {
                if (this.m_Interactable == value)
                {
                    return;
                }
                this.m_Interactable = value;
                if (!value && EventSystem.current != null && EventSystem.current.currentSelectedGameObject == this.gameObject)
                {
                    EventSystem.current.SetSelectedGameObject(null);
                }
                this.OnSetProperty();
            }
        }

        public Image image
        {
            get { return this.m_TargetGraphic as Image; }
            set { this.m_TargetGraphic = value; }
        }

        protected SelectionState currentSelectionState
        {
            get
            {
                if (!this.IsInteractable())
                {
                    return SelectionState.Disabled;
                }
                if (this.isPointerDown)
                {
                    return SelectionState.Pressed;
                }
                if (this.hasSelection)
                {
                    return SelectionState.Selected;
                }
                if (this.isPointerInside)
                {
                    return SelectionState.Highlighted;
                }
                return SelectionState.Normal;
            }
        }

        protected override void Awake()
        {
            if (this.m_TargetGraphic == null)
            {
                this.m_TargetGraphic = this.GetComponent<Graphic>();
            }
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            if (!s_Selectables.Contains(this))
            {
                s_Selectables.Add(this);
            }
            if (EventSystem.current != null && EventSystem.current.currentSelectedGameObject == this.gameObject)
            {
                this.hasSelection = true;
            }
            this.isPointerDown = false;
            this.DoStateTransition(this.currentSelectionState, true);
        }

        protected override void OnDisable()
        {
            s_Selectables.Remove(this);
            this.InstantClearState();
            base.OnDisable();
        }

        private void OnSetProperty()
        {
            this.DoStateTransition(this.currentSelectionState, false);
        }

        /// <summary>Interactable, and no parent CanvasGroup switches interaction off.</summary>
        public virtual bool IsInteractable()
        {
            if (!this.m_Interactable)
            {
                return false;
            }
            Transform t = this.transform;
            while (t != null)
            {
                CanvasGroup group = t.GetComponent<CanvasGroup>();
                if (group != null && group.enabled)
                {
                    if (!group.interactable)
                    {
                        return false;
                    }
                    if (group.ignoreParentGroups)
                    {
                        break;
                    }
                }
                t = t.parent;
            }
            return true;
        }

        protected virtual void InstantClearState()
        {
            this.isPointerInside = false;
            this.isPointerDown = false;
            this.hasSelection = false;
            // On Animation this stub resets nothing beyond the three flags. Unity's
            // InstantClearState also fires the normal trigger on the Animator.
            switch (this.m_Transition)
            {
                case Transition.ColorTint:
                    this.StartColorTween(Color.white, true);
                    break;
                case Transition.SpriteSwap:
                    this.DoSpriteSwap(null);
                    break;
            }
        }

        protected virtual void DoStateTransition(SelectionState state, bool instant)
        {
            if (!this.gameObject.activeInHierarchy)
            {
                return;
            }
            Color tint;
            Sprite sprite;
            switch (state)
            {
                case SelectionState.Highlighted:
                    tint = this.m_Colors.highlightedColor;
                    sprite = this.m_SpriteState.highlightedSprite;
                    break;
                case SelectionState.Pressed:
                    tint = this.m_Colors.pressedColor;
                    sprite = this.m_SpriteState.pressedSprite;
                    break;
                case SelectionState.Selected:
                    tint = this.m_Colors.selectedColor;
                    sprite = this.m_SpriteState.selectedSprite;
                    break;
                case SelectionState.Disabled:
                    tint = this.m_Colors.disabledColor;
                    sprite = this.m_SpriteState.disabledSprite;
                    break;
                default:
                    tint = this.m_Colors.normalColor;
                    sprite = null;
                    break;
            }
            // Only ColorTint and SpriteSwap are handled here, so Animation (and None) leaves the
            // target unchanged. Unity's Selectable, by contrast, fires the matching trigger from
            // animationTriggers on the Animator for Animation.
            switch (this.m_Transition)
            {
                case Transition.ColorTint:
                    this.StartColorTween(tint * this.m_Colors.colorMultiplier, instant);
                    break;
                case Transition.SpriteSwap:
                    this.DoSpriteSwap(sprite);
                    break;
            }
        }

        private void StartColorTween(Color targetColor, bool instant)
        {
            if (this.m_TargetGraphic == null)
            {
                return;
            }
            this.m_TargetGraphic.CrossFadeColor(targetColor, instant ? 0f : this.m_Colors.fadeDuration, true, true);
        }

        private void DoSpriteSwap(Sprite newSprite)
        {
            if (this.image == null)
            {
                return;
            }
            this.image.overrideSprite = newSprite;
        }

        protected bool IsHighlighted()
        {
            return this.IsActive() && this.IsInteractable() && this.isPointerInside && !this.isPointerDown && !this.hasSelection;
        }

        protected bool IsPressed()
        {
            return this.IsActive() && this.IsInteractable() && this.isPointerDown;
        }

        private void EvaluateAndTransitionToSelectionState()
        {
            if (!this.IsActive() || !this.IsInteractable())
            {
                return;
            }
            this.DoStateTransition(this.currentSelectionState, false);
        }

        /// <summary>The nearest enabled, interactable Selectable whose position lies in the given world direction.</summary>
        public Selectable FindSelectable(Vector3 dir)
        {
            dir = dir.normalized;
            Vector3 pos = this.transform.position;
            float maxScore = float.NegativeInfinity;
            Selectable best = null;
            for (int i = 0; i < s_Selectables.Count; i++)
            {
                Selectable sel = s_Selectables[i];
                if (sel == this || sel == null || !sel.IsInteractable() || sel.navigation.mode == Navigation.Mode.None)
                {
                    continue;
                }
                // Distances run between the two transform positions, centre to centre. Unity's
                // FindSelectable instead measures from the point on this object's rect edge in the
                // given direction to the other object's rect centre, so near or overlapping
                // widgets can be picked differently here.
                Vector3 toSel = sel.transform.position - pos;
                float dot = Vector3.Dot(dir, toSel);
                if (dot <= 0f)
                {
                    continue;
                }
                float score = dot / toSel.sqrMagnitude;
                if (score > maxScore)
                {
                    maxScore = score;
                    best = sel;
                }
            }
            return best;
        }

        public virtual Selectable FindSelectableOnLeft()
        {
            if (this.m_Navigation.mode == Navigation.Mode.Explicit)
            {
                return this.m_Navigation.selectOnLeft;
            }
            return (this.m_Navigation.mode & Navigation.Mode.Horizontal) != 0 ? this.FindSelectable(this.transform.rotation * Vector3.left) : null;
        }

        public virtual Selectable FindSelectableOnRight()
        {
            if (this.m_Navigation.mode == Navigation.Mode.Explicit)
            {
                return this.m_Navigation.selectOnRight;
            }
            return (this.m_Navigation.mode & Navigation.Mode.Horizontal) != 0 ? this.FindSelectable(this.transform.rotation * Vector3.right) : null;
        }

        public virtual Selectable FindSelectableOnUp()
        {
            if (this.m_Navigation.mode == Navigation.Mode.Explicit)
            {
                return this.m_Navigation.selectOnUp;
            }
            return (this.m_Navigation.mode & Navigation.Mode.Vertical) != 0 ? this.FindSelectable(this.transform.rotation * Vector3.up) : null;
        }

        public virtual Selectable FindSelectableOnDown()
        {
            if (this.m_Navigation.mode == Navigation.Mode.Explicit)
            {
                return this.m_Navigation.selectOnDown;
            }
            return (this.m_Navigation.mode & Navigation.Mode.Vertical) != 0 ? this.FindSelectable(this.transform.rotation * Vector3.down) : null;
        }

        public virtual void OnMove(AxisEventData eventData)
        {
            Selectable next = null;
            switch (eventData.moveDir)
            {
                case MoveDirection.Left:
                    next = this.FindSelectableOnLeft();
                    break;
                case MoveDirection.Right:
                    next = this.FindSelectableOnRight();
                    break;
                case MoveDirection.Up:
                    next = this.FindSelectableOnUp();
                    break;
                case MoveDirection.Down:
                    next = this.FindSelectableOnDown();
                    break;
            }
            if (next != null && next.IsActive())
            {
                eventData.selectedObject = next.gameObject;
            }
        }

        public virtual void OnPointerDown(PointerEventData eventData)
        {
            if (eventData != null && eventData.button != PointerEventData.InputButton.Left)
            {
                return;
            }
            if (this.IsInteractable() && this.navigation.mode != Navigation.Mode.None && EventSystem.current != null)
            {
                EventSystem.current.SetSelectedGameObject(this.gameObject, eventData);
            }
            this.isPointerDown = true;
            this.EvaluateAndTransitionToSelectionState();
        }

        public virtual void OnPointerUp(PointerEventData eventData)
        {
            if (eventData != null && eventData.button != PointerEventData.InputButton.Left)
            {
                return;
            }
            this.isPointerDown = false;
            this.EvaluateAndTransitionToSelectionState();
        }

        public virtual void OnPointerEnter(PointerEventData eventData)
        {
            this.isPointerInside = true;
            this.EvaluateAndTransitionToSelectionState();
        }

        public virtual void OnPointerExit(PointerEventData eventData)
        {
            this.isPointerInside = false;
            this.EvaluateAndTransitionToSelectionState();
        }

        public virtual void OnSelect(BaseEventData eventData)
        {
            this.hasSelection = true;
            this.EvaluateAndTransitionToSelectionState();
        }

        public virtual void OnDeselect(BaseEventData eventData)
        {
            this.hasSelection = false;
            this.EvaluateAndTransitionToSelectionState();
        }

        public virtual void Select()
        {
            if (EventSystem.current == null || EventSystem.current.alreadySelecting)
            {
                return;
            }
            EventSystem.current.SetSelectedGameObject(this.gameObject);
        }
    }
}
