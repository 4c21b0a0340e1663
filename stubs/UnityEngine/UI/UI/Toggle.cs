// Stand-in for the engine's Toggle (UnityEngine.UI): isOn raises onValueChanged and keeps its ToggleGroup exclusive.
using System;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class Toggle : Selectable, IPointerClickHandler, ISubmitHandler, ICanvasElement
    {
        public enum ToggleTransition
        {
            None = 0,
            Fade = 1
        }

        [Serializable]
        public class ToggleEvent : UnityEvent<bool>
        {
        }

        public ToggleTransition toggleTransition = ToggleTransition.Fade;

        public Graphic graphic;

        public ToggleEvent onValueChanged = new ToggleEvent();

        [SerializeField]
        private ToggleGroup m_Group;

        [SerializeField]
        private bool m_IsOn;

        public ToggleGroup group
        {
            get { return this.m_Group; }
            set
            {
                this.SetToggleGroup(value, true);
                this.PlayEffect(true);
            }
        }

        public bool isOn
        {
            get { return this.m_IsOn; }
            set { this.Set(value, true); }
        }

        public void SetIsOnWithoutNotify(bool value)
        {
            this.Set(value, false);
        }

        public virtual void Rebuild(CanvasUpdate executing)
        {
        }

        public virtual void LayoutComplete()
        {
        }

        public virtual void GraphicUpdateComplete()
        {
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            this.SetToggleGroup(this.m_Group, false);
            this.PlayEffect(true);
        }

        protected override void OnDisable()
        {
            this.SetToggleGroup(null, false);
            base.OnDisable();
        }

        private void SetToggleGroup(ToggleGroup newGroup, bool setMemberValue)
        {
            if (this.m_Group != null)
            {
                this.m_Group.UnregisterToggle(this);
            }
            if (setMemberValue)
            {
                this.m_Group = newGroup;
            }
            if (newGroup != null && this.IsActive())
            {
                newGroup.RegisterToggle(this);
            }
            if (newGroup != null && this.isOn && this.IsActive())
            {
                newGroup.NotifyToggleOn(this);
            }
        }

        /// <summary>Changes the state; a group may refuse to switch its last toggle off, and may switch the others off.</summary>
        private void Set(bool value, bool sendCallback)
        {
            if (this.m_IsOn == value)
            {
                return;
            }
            this.m_IsOn = value;
            // Only this Toggle's own IsActive is checked here; Unity's Toggle also requires the
            // group to be active and enabled before the group may force this toggle on or switch
            // the others off.
            if (this.m_Group != null && this.IsActive())
            {
                if (this.m_IsOn || (!this.m_Group.AnyTogglesOn() && !this.m_Group.allowSwitchOff))
                {
                    this.m_IsOn = true;
                    this.m_Group.NotifyToggleOn(this, sendCallback);
                }
            }
            this.PlayEffect(this.toggleTransition == ToggleTransition.None);
            if (sendCallback)
            {
                this.onValueChanged.Invoke(this.m_IsOn);
            }
        }

        private void PlayEffect(bool instant)
        {
            if (this.graphic == null)
            {
                return;
            }
            this.graphic.CrossFadeAlpha(this.m_IsOn ? 1f : 0f, instant ? 0f : 0.1f, true);
        }

        private void InternalToggle()
        {
            if (!this.IsActive() || !this.IsInteractable())
            {
                return;
            }
            this.isOn = !this.isOn;
        }

        public virtual void OnPointerClick(PointerEventData eventData)
        {
            // In this stub a null eventData counts as a left click, whereas Unity's Toggle reads
            // eventData.button directly and so throws on null.
            if (eventData != null && eventData.button != PointerEventData.InputButton.Left)
            {
                return;
            }
            this.InternalToggle();
        }

        public virtual void OnSubmit(BaseEventData eventData)
        {
            this.InternalToggle();
        }
    }
}
