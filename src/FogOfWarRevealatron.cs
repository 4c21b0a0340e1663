using BattleTech;
using UnityEngine;

public class FogOfWarRevealatron : MonoBehaviour
{
    public static readonly float defaultRadiusMeters = 50f;

    public float radiusMeters;
    public string GUID;
    public bool enableCalled;

    public void Awake()
    {
    }

    public void OnEnable()
    {
    }

    /// <summary>
    /// Registers once, on the first Update; nothing here resets enableCalled, so re-enabling after
    /// OnDisable does not register again.
    /// </summary>
    public void Update()
    {
        if (!this.enableCalled)
        {
            this.enableCalled = true;
            FogOfWar.FogOfWarSystem.Instance.EnableRevealatron(this, true);
        }
    }

    public void OnDisable()
    {
        FogOfWar.FogOfWarSystem.Instance.EnableRevealatron(this, false);
    }
}
