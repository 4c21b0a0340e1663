/*
 * Move order holding a destination and a point to face, with its order type derived from its
 * flags.
 */
using ZENVORIA.Collections;
using UnityEngine;

public class MovementOrderInfo : OrderInfo
{
    public Vector3 Destination;

    public Vector3 LookAt;

    public bool IsSprinting;

    public bool IsJumping;

    public bool IsReverse;

    public bool IsMelee;

    public MovementOrderInfo(Vector3 destination, Vector3 lookAt) : base(OrderType.Undefined)
    {
        this.Destination = destination;
        this.LookAt = lookAt;
    }

    /// <summary>
    /// Sprinting takes precedence over jumping: with both flags set the type is SprintMove, and
    /// with neither set it is Move. IsReverse and IsMelee do not affect the type.
    /// </summary>
    public override OrderType OrderType
    {
        get
        {
            if (this.IsSprinting)
            {
                return OrderType.SprintMove;
            }
            else
            if (this.IsJumping)
            {
                return OrderType.JumpMove;
            }
            return OrderType.Move;
        }
    }
}
