/*
 * Defines a MonoBehaviour whose Start and Update methods are empty.
 */
using UnityEngine;

public class UIMechWarriorDetail : MonoBehaviour
{
    void Start()
    {
        
    }

    void Update()
    {
        
    }
}
