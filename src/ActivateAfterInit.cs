/*
 * Switches on a configured list of GameObjects at one chosen point in the Unity lifecycle, then
 * removes itself. Each lifecycle callback compares the serialized choice with its own stage and
 * calls ActivateAndClose on a match. That call destroys the component, so the per-frame callbacks
 * stop after their first matching call.
 */
using UnityEngine;

public class ActivateAfterInit : MonoBehaviour
{
    public enum ActivateAfter
    {
        Awake,
        Start,
        FirstUpdate,
        FirstFixedUpdate,
        FirstLateUpdate
    }

    [SerializeField]
    ActivateAfter activateAfter;

    [SerializeField]
    GameObject[] activationSet;

    void Awake()
    {
        if (activateAfter == ActivateAfter.Awake)
        {
            ActivateAndClose();
        }
    }

    void Start()
    {
        if (activateAfter == ActivateAfter.Start)
        {
            ActivateAndClose();
        }
    }

    void Update()
    {
        if (activateAfter == ActivateAfter.FirstUpdate)
        {
            ActivateAndClose();
        }
    }

    void FixedUpdate()
    {
        if (activateAfter == ActivateAfter.FirstFixedUpdate)
        {
            ActivateAndClose();
        }
    }

    void LateUpdate()
    {
        if (activateAfter == ActivateAfter.FirstLateUpdate)
        {
            ActivateAndClose();
        }
    }

    /// <summary>
    /// A null array is skipped. Destroy(this) removes only this component and leaves the GameObject
    /// and the activated objects in place.
    /// </summary>
    void ActivateAndClose()
    {
        if (activationSet != null)
        {
            for (int i = 0; i < activationSet.Length; ++i)
            {
                activationSet[i].SetActive(true);
            }
        }

        Destroy(this);
    }
}
