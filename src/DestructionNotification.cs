/*
 * Calls the callback set by SetDestructionCallback with this GameObject when Unity destroys the
 * component, then clears it.
 */
using System;
using UnityEngine;

public class DestructionNotification : MonoBehaviour
{
	private Action<GameObject> destructionCallback;


	public void SetDestructionCallback(Action<GameObject> callback)
	{
		destructionCallback = callback;
	}

	void OnDestroy()
	{
		if (destructionCallback != null)
		{
			destructionCallback(this.gameObject);
		}
		destructionCallback = null;
	}

}
