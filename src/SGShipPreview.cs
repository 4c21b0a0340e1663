using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using BattleTech.UI.TMProWrapper;
using BattleTech;
using BattleTech.UI;

/// <summary>
/// Holds no state, and its Start and Update do nothing.
/// </summary>
public class SGShipPreview : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
