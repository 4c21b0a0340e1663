/*
 * Attack order that groups several single-target attack orders, kept in the order AddAttack
 * received them.
 */
using System.Collections.Generic;
using UnityEngine;

public class MultiTargetAttackOrderInfo : OrderInfo
{
    public List<AttackOrderInfo> SubTargetOrders;

    public MultiTargetAttackOrderInfo() : base(OrderType.MultiTargetAttack)
    {
        this.SubTargetOrders = new List<AttackOrderInfo>();
    }

    public void AddAttack(AttackOrderInfo subTargetOrder)
    {
        this.SubTargetOrders.Add(subTargetOrder);
    }
}
