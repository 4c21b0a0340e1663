/*
 * Holds two AnimationCurve fields, DFACurve and JumpCurve, set on the component.
 */
using UnityEngine;

public class MechJumpjetCurves : MonoBehaviour
{
    public AnimationCurve DFACurve;
    public AnimationCurve JumpCurve;
}
