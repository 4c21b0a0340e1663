using System;
using InControl;
using TMPro;
using UnityEngine;

namespace BattleTech.UI
{
    /// <summary>
    /// One row of the key bindings panel: an action and its bindings. Clicking starts listening
    /// for a new binding on the action; cancelling (onCancel) stops it.
    /// </summary>
    public class KeyBindElement : MonoBehaviour
    {
        public TextMeshProUGUI actionName;

        public Action onCancel;

        public PlayerAction Action { get; private set; }

        public bool IsListening { get; private set; }

        public void Init(PlayerAction action)
        {
            this.Action = action;
            this.IsListening = false;
            if (this.actionName != null && action != null)
            {
                this.actionName.text = action.Name;
            }
        }

        public void StartListeningForBinding()
        {
            if (this.Action == null)
            {
                return;
            }
            this.IsListening = true;
            this.Action.ListenForBinding();
        }

        public void StopListeningForBinding()
        {
            if (this.Action != null && this.IsListening)
            {
                this.Action.StopListeningForBinding();
            }
            this.IsListening = false;
        }

        public void Cancel()
        {
            if (this.onCancel != null)
            {
                this.onCancel();
            }
            else
            {
                this.StopListeningForBinding();
            }
        }
    }
}
