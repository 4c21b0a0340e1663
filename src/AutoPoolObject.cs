/*
 * Hands a spawned GameObject back to the DataManager pool on its own, either once a set lifetime
 * has passed or once a watched particle system has finished. LateUpdate advances a timer each
 * frame, and Pool returns the object by its prefab name.
 */
using UnityEngine;
using Random = UnityEngine.Random;

public class AutoPoolObject : MonoBehaviour
{
    public BattleTech.Data.DataManager dataManager;
    public string prefabName;
    public float lifetime;

    public ParticleSystem watcherParticleSystem;

    private float t;
    private PoolingType poolingType;

    public bool IsActive = false;

    /// <summary>
    /// A lifetime of zero or less selects Manual pooling. That leaves IsActive false, so LateUpdate
    /// does nothing and only an outside Pool call returns the object. With lifetime 2.5, the object
    /// pools on the first frame the timer exceeds 2.5 seconds.
    /// </summary>
    public void Init(BattleTech.Data.DataManager dataManager, string prefabName, float lifetime)
    {
        this.dataManager = dataManager;
        this.prefabName = prefabName;
        this.lifetime = lifetime;

        this.poolingType = lifetime > 0 ? PoolingType.Duration : PoolingType.Manual;
        t = 0.0f;
        IsActive = poolingType == PoolingType.Duration;
    }

    public void Init(BattleTech.Data.DataManager dataManager, string prefabName, ParticleSystem particles)
    {
        this.dataManager = dataManager;
        this.prefabName = prefabName;
        watcherParticleSystem = particles;

        this.poolingType = PoolingType.Particle;
        t = 0.0f;
        IsActive = true;
    }

    public void LateUpdate()
    {
        if (!IsActive) return;

        t += Time.deltaTime;

        // Check whether or not this object needs to be pooled
        switch (poolingType)
        {
            case PoolingType.Duration:
                CheckDurationPooling();
                break;
            case PoolingType.Particle:
                CheckParticlePooling();
                break;
        }
    }

    private void CheckDurationPooling()
    {
        if (t > lifetime)
        {
            Pool();
        }
    }

    private void CheckParticlePooling()
    {
        // IsAlive(true) includes child particle systems, so pooling waits until every child has
        // stopped too.
        if (!watcherParticleSystem.IsAlive(true))
        {
            Pool();
        }
    }

    public enum PoolingType
    {
        Duration,
        Particle,
        Manual,
    }

    public void Pool()
    {
        // IsActive is cleared first so LateUpdate stops checking an object that has already been
        // handed back.
        IsActive = false;
        dataManager.PoolGameObject(prefabName, gameObject);
    }
}
