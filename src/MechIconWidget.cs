/*
 * MonoBehaviour whose Start and Update methods do nothing.
 */
using UnityEngine;
using UnityEngine.UI;

public class MechIconWidget : MonoBehaviour
{
    void Start()
    {
    
    }
    void Update()
    {
    
    }
}
