/*
 * Presents one selectable conversation choice as a tweened button with a header and description,
 * and a click calls the stored callback with this option's index. Initialize fills the texts,
 * index and button state, and attaches the callback when one is given.
 */
using System;
using UnityEngine;
using BattleTech.UI;
using TMPro;

namespace BattleTech.UI
{
  public class SGConversationOption : MonoBehaviour
  {
    [SerializeField]
    TextMeshProUGUI header;
    [SerializeField]
    TextMeshProUGUI description;
    [SerializeField]
    HBSDOTweenButton button;

    private int index;
    public int Index { get { return index; } }

    private UnityEngine.Events.UnityAction<int> action;

    public void SetIndex(int i)
    {
      this.index = i;
    }

    public void SetState(ButtonState state)
    {
      this.button.SetState(state, false);
    }

    public void SetCallback(UnityEngine.Events.UnityAction<int> action)
    {
      this.action = action;
      // Clearing listeners first keeps only one OnClick handler however often this is called, so
      // each click fires the action once.
      this.button.OnClicked.RemoveAllListeners();
      this.button.OnClicked.AddListener(this.OnClick);
    }

    private void OnClick()
    {
      if (action != null)
      {
        // The index is read at click time, so a later SetIndex changes what the callback receives.
        action(this.index);
      }
    }

    public void Initialize(string header, string text, int index, ButtonState initialState = ButtonState.Enabled, UnityEngine.Events.UnityAction<int> action = null)
    {
      this.header.text = header;
      this.description.text = text;
      this.index = index;
      this.SetState(initialState);
      if (action != null)
      {
        this.SetCallback(action);
      }
    }

    public void SetActive(bool bActive)
    {
      this.gameObject.SetActive(bActive);
    }

  } // End SGConversationOption

} // End namespace
