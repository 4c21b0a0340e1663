// Stand-in for the engine's Button (UnityEngine.UI): a click or submit invokes onClick.
using System;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class Button : Selectable, IPointerClickHandler, ISubmitHandler
    {
        [Serializable]
        public class ButtonClickedEvent : UnityEvent
        {
        }

        [SerializeField]
        private ButtonClickedEvent m_OnClick = new ButtonClickedEvent();

        public ButtonClickedEvent onClick
        {
            get { return this.m_OnClick; }
            set { this.m_OnClick = value; }
        }

        private void Press()
        {
            if (!this.IsActive() || !this.IsInteractable())
            {
                return;
            }
            this.m_OnClick.Invoke();
        }

        public virtual void OnPointerClick(PointerEventData eventData)
        {
            if (eventData != null && eventData.button != PointerEventData.InputButton.Left)
            {
                return;
            }
            this.Press();
        }

        /// <summary>
        /// Unity also briefly shows the pressed transition on submit; this stub only invokes
        /// onClick.
        /// </summary>
        public virtual void OnSubmit(BaseEventData eventData)
        {
            this.Press();
        }
    }
}
