/*
 * Attack order aimed at a single armor location, typed CalledShotAttack, with a flag that marks it
 * as a morale attack.
 */
using BattleTech;
using UnityEngine;

public class CalledShotAttackOrderInfo : AttackOrderInfo
{
    public readonly ArmorLocation TargetLocation;

    public readonly bool IsMoraleAttack;

    public CalledShotAttackOrderInfo(ICombatant targetUnit, ArmorLocation loc, bool isMoraleAttack) : base(
        targetUnit,
        OrderType.CalledShotAttack)
    {
        this.TargetLocation = loc;
        this.IsMoraleAttack = isMoraleAttack;
    }
}
