/*
 * A MonoBehaviour with two GameObject fields and empty Start and Update methods.
 */
using UnityEngine;

public class UtilityCamFindMech : MonoBehaviour
{
    GameObject utilCamTarget;
    GameObject artCam;

    void Start()
    {
    }

    void Update()
    {
    }
}
