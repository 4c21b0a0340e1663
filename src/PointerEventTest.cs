using UnityEngine.EventSystems;
using UnityEngine;
using BattleTech.UI.Tooltips;

//Was for testing whether we could infer when a pointer was entered into / left a Tooltip GameObject
public class PointerEventTest : MonoBehaviour, IPointerEnterHandler
    , IPointerExitHandler
{
    /// <summary>
    /// This is only checked for null in Awake. The pointer handlers below just log.
    /// </summary>
    public TooltipManager currentTooltipManager;
    
    public void Awake()
    {
        if(currentTooltipManager == null)
        {
            Debug.LogWarning("Tooltip Manager Not found by PointerTest, please add a Tooltip Manager in the Editor");
        }
    }
    
    /// <summary>
    /// The Unity EventSystem calls this, and it needs a raycaster that can hit this object.
    /// </summary>
    public void OnPointerEnter(PointerEventData data)
    {
        Debug.Log("Pointer has entered text");
    }

    public void OnPointerExit(PointerEventData data)
    {
        Debug.Log("Pointer has left the text");
    }
}
