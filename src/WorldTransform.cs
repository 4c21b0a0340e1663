using UnityEngine;

/// <summary>
/// Runs in edit mode too, so worldPosition updates without entering play mode.
/// </summary>
[ExecuteInEditMode]
public class WorldTransform : MonoBehaviour
{
  public  Vector3 worldPosition;

	private void Start ()
  {
		
	}
	
	// Update is called once per frame
	void Update ()
  {
    worldPosition = transform.position;
	}
}
