using UnityEngine;

/// <summary>
/// Fires once per F9 press; flips this GameObject's own active flag.
/// </summary>
public class Disabler : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.F9))
        {
            this.gameObject.SetActive(!this.gameObject.activeSelf);
        }
    }
}
