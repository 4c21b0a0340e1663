/*
 * Creates a GameObject named from the caller's string, adds this component, and optionally keeps
 * it across scene loads.
 */
using UnityEngine;

public class CoroutineRunner : MonoBehaviour
{
	public static CoroutineRunner GetNewCoroutineRunner(string name, bool dontDestroyOnLoad = false)
	{
		GameObject gameObject = new GameObject("CoroutineRunner::" + name);
		if (dontDestroyOnLoad)
		{
			DontDestroyOnLoad(gameObject);
		}
		return gameObject.AddComponent<CoroutineRunner>();
	}
}
