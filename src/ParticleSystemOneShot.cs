/*
 * Destroys its GameObject once the attached ParticleSystem has stopped or has no live particles.
 * Without a ParticleSystem it stays.
 */
using UnityEngine;

public class ParticleSystemOneShot : MonoBehaviour
{
    ParticleSystem ps;

    void Start()
    {
        ps = GetComponent<ParticleSystem>();

    }

    void Update()
    {
        if (ps != null)
        {
            if (!ps.IsAlive() || ps.isStopped)
            {
                Destroy(gameObject);
            }
        }
    }
}
