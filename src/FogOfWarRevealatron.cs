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
    /// Registers on the first Update once a combat's fog takes it (one switched on before the
    /// combat exists tries again each frame); OnDisable resets enableCalled, so switching it on
    /// again registers again.
    /// </summary>
    public void Update()
    {
        if (!this.enableCalled)
        {
            this.enableCalled = FogOfWar.FogOfWarSystem.Instance.EnableRevealatron(this, true);
        }
    }

    public void OnDisable()
    {
        this.enableCalled = false;
        FogOfWar.FogOfWarSystem.Instance.EnableRevealatron(this, false);
    }
}
