/*
 * Deactivates its GameObject on the first Update while the application is playing.
 */
using UnityEngine;

public class DisableOnPlay : MonoBehaviour
{
    void Start()
    {
    }

    void Update()
    {
        if (Application.isPlaying)
        {
            gameObject.SetActive(false);
        }
    }
}
