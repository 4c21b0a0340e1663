/*
 * Base for every order a behavior tree can return, carrying a priority and a type fixed at
 * construction.
 */
using BattleTech;
using UnityEngine;

public class OrderInfo
{
	public float priority;

    private OrderType orderTypeBacking;

    public OrderInfo(OrderType orderType)
    {
        this.orderTypeBacking = orderType;
    }

    /// <summary>
    /// Virtual so that a subclass can compute its type, as movement orders do from their flags.
    /// </summary>
    public virtual OrderType OrderType
    {
        get
        {
            return this.orderTypeBacking;
        }
    }

    public override string ToString()
    {
        return string.Format("Order: {0} Type: {1}", this.GetType(), this.OrderType);
    }
}
