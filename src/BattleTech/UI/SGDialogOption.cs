/*
 * Drives one clickable response in a dialog. Initialize sets its label, index, button state,
 * optional callback and link reference. A click runs the callback with the index and hands the
 * result plus the link to the owning SGDialogWidget, which is set separately through
 * SetDialogWidget. HasBeenSelectedBefore shows or hides an overlay tinted with the already-clicked
 * color from UIManager.
 */
using System;
using UnityEngine;
using ZENVORIA;
using UnityEngine.Events;
using TMPro;

namespace BattleTech.UI
{
    public class SGDialogOption : MonoBehaviour
    {
        [SerializeField] TextMeshProUGUI textField;

        [SerializeField] private UIColorRefTracker overlayColor;
        [SerializeField] private GameObject Overlay;
        
        [SerializeField] private HBSDOTweenButton button;
        int index;
        SGDialogWidget.OnResponseCallback action;

        SGDialogWidget parentWidget;
        public int Index { get { return index; } }

        isogame.IDRef LinkIDRef;

        public void SetIndex(int i)
        {
            index = i;
        }

        public void SetDialogWidget(SGDialogWidget theWidget)
        {
            parentWidget = theWidget;
        }

        public void SetState(ButtonState state)
        {
            button.SetState(state, false);
        }

        /// <summary>
        /// Listeners are removed before OnClick is added, so repeated calls never stack handlers
        /// and one click fires the callback once.
        /// </summary>
        public void SetCallback(SGDialogWidget.OnResponseCallback action)
        {
            this.action = action;
            button.OnClicked.RemoveAllListeners();
            button.OnClicked.AddListener(OnClick);
        }

        /// <summary>
        /// Without a callback a click does nothing; without a parent the callback still runs but
        /// its result is dropped.
        /// </summary>
        public void OnClick()
        {
            if (action != null)
            {
                var toSend = action(index);
                if (parentWidget != null)
                {
                    parentWidget.ResponseClicked(toSend, LinkIDRef);
                }
            }
        }

        public void Initialize(string text, int index, ButtonState initialState = ButtonState.Enabled, SGDialogWidget.OnResponseCallback action = null, isogame.IDRef linkID = null)
        {
            textField.text = text;
            this.index = index;
            SetState(initialState);
            // A null action leaves any earlier callback in place, while the link reference is
            // always overwritten, even with null.
            if (action != null)
            {
                SetCallback(action);
            }

            LinkIDRef = linkID;
        }

        public void SetActive(bool bActive)
        {
            this.gameObject.SetActive(bActive);
        }

        public void HasBeenSelectedBefore(bool hasBeenClicked)
        {
            if (hasBeenClicked)
            {
                Overlay.SetActive(true);
                overlayColor.SetUIColor(ZENVORIA.LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.AlreadyClickedResponseOverlayColor.UIColor);
            }
            else
            {
                Overlay.SetActive(false);
            }
        }
    }
}
