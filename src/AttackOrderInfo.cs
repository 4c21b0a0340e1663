/*
 * Describes an attack order: the target, the weapons gathered through AddWeapon, and the melee and
 * death-from-above flags. The order type is Attack unless a subclass passes another.
 */
using BattleTech;
using System.Collections.Generic;
using UnityEngine;

public class AttackOrderInfo : OrderInfo
{
    public bool IsMelee;

    public bool IsDeathFromAbove;

    public List<Weapon> Weapons;

    public Vector3 AttackFromLocation;

    public ICombatant TargetUnit;

    /// <summary>
    /// Starts with an empty weapon list and both flags false, so callers add weapons after
    /// construction.
    /// </summary>
    public AttackOrderInfo(ICombatant targetUnit, OrderType orderType) : base(orderType)
    {
        this.TargetUnit = targetUnit;
        this.Weapons = new List<Weapon>();
        this.IsMelee = false;
        this.IsDeathFromAbove = false;
    }

    public AttackOrderInfo(ICombatant targetUnit) : this(targetUnit, OrderType.Attack)
    {
    }

    public AttackOrderInfo(AbstractActor targetUnit, bool isMelee, bool isDeathFromAbove) : this((ICombatant)targetUnit)
    {
        this.IsMelee = isMelee;
        this.IsDeathFromAbove = isDeathFromAbove;
    }

    public void AddWeapon(Weapon weapon)
    {
        this.Weapons.Add(weapon);
    }
}
