/*
 * Unity component that also runs in edit mode, with an empty Start method.
 */
using UnityEngine;


[ExecuteInEditMode]
public class PlayTestScript : MonoBehaviour
{

    void Start()
    {
    }
}
