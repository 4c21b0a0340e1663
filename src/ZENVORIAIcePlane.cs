/*
 * An empty MonoBehaviour, run in edit mode, with no fields or behaviour of its own.
 */
using UnityEngine;

[ExecuteInEditMode()]
public class ZENVORIAIcePlane : MonoBehaviour
{
}
