/*
 * Hands out pooled LanceButtons as labelled entries in a radio set and reports clicks and filter
 * toggles through callbacks. Clear hides the active buttons and refills the inactive list from the
 * serialized pool. CreateButton takes the next button from the front of that list, parents it
 * under groupA and sets its initial state. A click forwards the radio set's selected button to the
 * click callback. Awake calls Clear so that the inactive list starts as the full pool.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace BattleTech.UI;

public class LanceButtonGroup : MonoBehaviour
{
    [SerializeField]
    private ZENVORIARadioSet radioSet;

    [SerializeField]
    private GridLayoutGroup groupA;

    [SerializeField]
    private GridLayoutGroup groupB;

    [SerializeField]
    private HBSDOTweenToggle filterButton;

    private LanceButtonGroupCallback clickCB;


    private LanceButtonGroupFilterCB filterClickCB;

    [SerializeField]
    private List<LanceButton> buttonPool;

    private List<LanceButton> activeButtons = new List<LanceButton>();

    private List<LanceButton> inactiveButtons = new List<LanceButton>();

    private void Awake()
    {
        Clear();
    }

    public void Clear()
    {
        foreach (LanceButton activeButton in activeButtons)
        {
            activeButton.gameObject.SetActive(value: false);
            activeButton.cachedObject = null;
        }
        activeButtons.Clear();
        inactiveButtons.Clear();
        inactiveButtons.AddRange(buttonPool);
    }

    public void SetClickCallback(LanceButtonGroupCallback cb)
    {
        clickCB = cb;
    }

    public void SetFilterToggleCallback(LanceButtonGroupFilterCB cb)
    {
        filterClickCB = cb;
        filterButton.OnClicked.RemoveAllListeners();
        filterButton.OnClicked.AddListener(OnFilterButtonClick);
    }

    public void CreateButton(string name, object cachedObject = null, bool isActive = false)
    {
        // Takes the first free button. Calling this more times than the pool holds, without a
        // Clear in between, throws because the list is empty.
        LanceButton obj = inactiveButtons[0];
        inactiveButtons.RemoveAt(0);
        obj.gameObject.SetActive(value: true);
        obj.Text.text = name;
        // Listeners are removed first so that a reused button does not fire OnButtonClick twice.
        obj.Button.OnClicked.RemoveAllListeners();
        obj.Button.OnClicked.AddListener(OnButtonClick);
        obj.cachedObject = cachedObject;
        obj.transform.SetParent(groupA.transform);
        activeButtons.Add(obj);
        if (isActive)
        {
            obj.Button.SetState(ButtonState.Selected, true);
        }
        else
        {
            obj.Button.SetState(ButtonState.Enabled, true);
        }
    }

    public void Refresh()
    {
         radioSet.Reset();
        foreach (LanceButton activeButton in activeButtons)
        {
            // Switching to Disabled and back re-applies the saved state after the radio set reset.
            ButtonState state = activeButton.Button.State;
            activeButton.Button.SetState(ButtonState.Disabled, true);
            activeButton.Button.SetState(state, true);
        }
    }

    public void OnButtonClick()
    {
        if (clickCB != null)
        {
            // Reads the current selection from the radio set rather than the clicked button
            // itself.
            clickCB.Invoke(this, radioSet.SelectedButton.GetComponent<LanceButton>());
        }
    }

    private void OnFilterButtonClick()
    {
        if (filterClickCB != null)
        {
            filterClickCB.Invoke(filterButton.IsToggled());
        }
    }

    public void SetFilterToggleState(bool active)
    {
        filterButton.SetState(active ? ButtonState.Selected : ButtonState.Enabled, false);
    }
}
