/*
 * Ballistic effect that precaches one impact instead of five.
 */
using UnityEngine;
using BattleTech;

public class GaussEffect : BallisticEffect {

    protected override int ImpactPrecacheCount {
        get { return 1; }
    }

}
