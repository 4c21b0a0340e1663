/*
 * Keeps a directional Unity WindZone registered in a static list of at most 64 entries while this
 * component is enabled, and can animate the zone's strength along an AnimationCurve with a
 * coroutine. GetZones packs every registered zone into two fixed arrays. The first holds position
 * plus radius. The second holds four wind values: during an animation these are the curve sampled
 * at staggered times, and otherwise the current strength repeated four times.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace BattleTech.Rendering
{
  [ExecuteInEditMode]
  public class BTWindZone : MonoBehaviour
  {
    static public class BTWindZoneController
    {
      static readonly int maxZones = 64;
      static ZENVORIA.Collections.Generic.FastList<BTWindZone> windList = new ZENVORIA.Collections.Generic.FastList<BTWindZone>(maxZones);
      static Vector4[] windPositions = new Vector4[maxZones];
      static Vector4[] windProperties = new Vector4[maxZones];

      static internal bool Add(BTWindZone newZone)
      {
        // When the list is full, the zone is not tracked and false is returned; isInList keeps
        // that result so RemoveZone skips zones that were never added.
        if (windList.Count == maxZones)
          return false;
        windList.Add(newZone);
        return true;
      }
      static internal void Remove(BTWindZone oldZone)
      {
        windList.RemoveFast(oldZone);
      }

      static public int NumZones { get { return windList.Count; } }

      static public void GetZones(out Vector4[] zonePositions, out Vector4[] zoneProperties)
      {
        // Loops over all 64 slots rather than only Count, so slots left over from removed zones
        // are zeroed instead of keeping stale data.
        for(int i = 0; i < maxZones; i++)
        {
          if (i < windList.Count)
          {
            UnityEngine.WindZone z = windList[i].zone;
            windPositions[i] = new Vector4(z.transform.position.x, z.transform.position.y, z.transform.position.z, z.radius);
            if(windList[i].activeCoroutine != null)
              windProperties[i] = windList[i].windMain;
            else
              windProperties[i] = new Vector4(z.windMain, z.windMain, z.windMain, z.windMain);
          }
          else
          {
            windPositions[i] = Vector4.zero;
            windProperties[i] = Vector4.zero;
          }

        }
        // Callers get the shared static arrays themselves, which the next call overwrites.
        zonePositions = windPositions;
        zoneProperties = windProperties;
      }
    }

    [SerializeField] private UnityEngine.WindZone zone = null;
    public AnimationCurve animCurve = null;
    internal IEnumerator activeCoroutine = null;

    float startTime;
    Vector4 windMain;

    public float AnimationLength
    {
      get
      {
        if (animCurve == null)
          return 0;
        else
          return animCurve.keys[animCurve.length-1].time*0.2f;
      }
    }

    bool isInList;

    void Awake()
    {
      isInList = false;
    }

    void OnEnable()
    {
      GetZone();
      AddZone();
      activeCoroutine = null;
      // Only x is set here; y, z and w stay zero until an animation writes them.
      windMain = new Vector4(zone.windMain, 0, 0, 0);
    }
    void OnDisable()
    {
      RemoveZone();
      if (activeCoroutine != null)
        StopCoroutine(activeCoroutine);
      activeCoroutine = null;
    }

    public void SetZoneRadius(float radius)
    {
      zone.radius = radius;
    }
    public void SetZoneIntensity(float intensity)
    {
      zone.windMain = intensity;
    }
    public void SetZoneRadiusIntensity(float radius, float intensity)
    {
      zone.windMain = intensity;
      zone.radius = radius;
    }

    void GetZone()
    {
      if (zone == null)
        zone = GetComponent<UnityEngine.WindZone>();
      if (zone == null)
        zone = gameObject.AddComponent<UnityEngine.WindZone>();

      zone.mode = UnityEngine.WindZoneMode.Directional;
    }

    void AddZone()
    {
      isInList = BTWindZoneController.Add(this);
    }
    void RemoveZone()
    {
      if (isInList)
        BTWindZoneController.Remove(this);
      isInList = false;
    }

    void OnValidate()
    {
      zone.mode = UnityEngine.WindZoneMode.Directional;
    }

    public void PlayAnimCurve()
    {
      if (animCurve != null)
      {
        // Setting enabled runs OnEnable on a disabled component, which registers the zone and
        // nulls activeCoroutine, so the new coroutine must be assigned after this.
        if (!enabled)
          enabled = true;
        if (activeCoroutine != null)
          StopCoroutine(activeCoroutine);
        activeCoroutine = AnimCurveRoutine();
        StartCoroutine(activeCoroutine);
      }
    }

    public void PlayAnimCurve(AnimationCurve newCurve)
    {
      if (newCurve == null)
        return;
      animCurve = newCurve;
      PlayAnimCurve();
    }

    public void ResetZero()
    {
      zone.windMain = 0;
      enabled = false;
    }

    IEnumerator AnimCurveRoutine()
    {
      // The offset grows with the radius: a radius of 50 gives 0.5, so time starts at -0.5.
      // Component x samples the curve offset ahead of w, and y and z sit two thirds and one third
      // of the way between them.
      float offset = zone.radius * 0.01f;
      float endTime = animCurve.keys[animCurve.length-1].time;
      float endValue = animCurve.keys[animCurve.length-1].value;
      float currentTime = -offset;
      while (currentTime < endTime)
      {
        zone.windMain = animCurve.Evaluate(currentTime+offset);
        windMain.x = zone.windMain;
        windMain.y = animCurve.Evaluate(currentTime + offset*0.666f);
        windMain.z = animCurve.Evaluate(currentTime + offset*0.333f);
        windMain.w = animCurve.Evaluate(currentTime);
        currentTime += Time.deltaTime;
        yield return null;
      }
      // Turbulence is also set to the final curve value. A final value below 0.1 disables the
      // component, and OnDisable then unregisters the zone.
      zone.windMain = endValue;
      zone.windTurbulence = endValue;
      if (endValue < 0.1)
        enabled = false;
      activeCoroutine = null;
      yield break;
    }
  }
}
