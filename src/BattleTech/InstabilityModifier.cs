/*
 * Carries one instability adjustment as a plain value: its strength, what caused it and how it is
 * applied. The constructor sets all three together.
 */
using UnityEngine;
using BattleTech.UI;
using BattleTech.UI.TMProWrapper;
using DG.Tweening;
using ZENVORIA;
using ZENVORIA.Data;
using BattleTech.Data;
using BattleTech;
using BattleTech.Serialization;

namespace BattleTech
{
  public struct InstabilityModifier
  {
    public float strength;
    public InstabilitySource source;
    public InstabilityRelativity relativity;

    public InstabilityModifier(
      InstabilitySource source,
      InstabilityRelativity relativity,
      float strength)
    {
      this.source = source;
      this.relativity = relativity;
      this.strength = strength;
    }
  }
}
