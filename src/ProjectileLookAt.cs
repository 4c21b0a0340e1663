/*
 * Each LateUpdate turns this object toward endPos, using the transform cached in Awake.
 */
using UnityEngine;

public class ProjectileLookAt : MonoBehaviour
{
	public ProjectileLookAt()
	{
	}

	private void Awake()
	{
		this.thisTransform = base.transform;
	}

	private void LateUpdate()
	{
		this.thisTransform.LookAt(this.endPos);
	}

	public Vector3 endPos;

	private Transform thisTransform;
}
