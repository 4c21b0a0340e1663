/*
 * Manages a set of scene utility objects and also runs in edit mode. At Start it disables itself
 * outside the editor, or when playing with a combat session loaded. Otherwise, each Update in play
 * mode shows the test camera, sets the stamp projector from stampProjectorPlayVisibility and hides
 * the iso parent. It turns itself off once the static UtilitiesEnabled flag is false.
 */
using UnityEngine;
using BattleTech;
using BattleTech.Data;
using BattleTech.UI;
using BattleTech.UI.TMProWrapper;
using UnityEngine.EventSystems;
using InControl;
using UnityEngine.UI;
using DG.Tweening;

[ExecuteInEditMode()]
public class UtilityStateManager : MonoBehaviour
{

    [SerializeField]
    public int componentVersion = 0;

    /// <summary>
    /// Static, so one flag is shared by every instance.
    /// </summary>
    static bool utilitiesEnabled = true;
    public static bool UtilitiesEnabled { get { return utilitiesEnabled; } set { utilitiesEnabled = value; } }

    public bool stampProjectorPlayVisibility = false;

    public GameObject testCameraSceneObject;
    public GameObject stampProjectorSceneObject;
    public GameObject isoParentSceneObject;


    void Start()
    {
        if (Application.isEditor == false || (Application.isPlaying && UnityGameInstance.BattleTechGame != null && UnityGameInstance.BattleTechGame.Combat != null))
        {
            this.gameObject.SetActive(false);
        }
    }

    void Update()
    {
        if (Application.isPlaying)
        {
            testCameraSceneObject.gameObject.SetActive(true);
            stampProjectorSceneObject.gameObject.SetActive(stampProjectorPlayVisibility);
            isoParentSceneObject.gameObject.SetActive(false);

            if (utilitiesEnabled == false)
            {
                this.gameObject.SetActive(false);
            }
        }
    }
}
