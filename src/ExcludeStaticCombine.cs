using UnityEngine;

public class ExcludeStaticCombine : MonoBehaviour
{
    /// <summary>
    /// Adds the marker to obj and to every descendant, depth-first.
    /// </summary>
    public static void ExcludeObjects(Transform obj)
    {
        obj.gameObject.AddComponent<ExcludeStaticCombine>();
        if (obj.childCount == 0) return;

        for (var i = 0; i < obj.childCount; i++)
        {
            ExcludeObjects(obj.GetChild(i));
        }
    }
}
//can't have this namespaced since the MCAS setup can't recognize namespaced MonoBehaviours
