/*
 * An empty component flagged to run in edit mode. It defines no behaviour.
 */
using UnityEngine;


[ExecuteInEditMode]
public class WindController : MonoBehaviour
{
}
