/*
 * Order for the given actor to claim inspiration, typed ClaimInspiration.
 */
using BattleTech;

public class ClaimInspirationOrderInfo : OrderInfo
{
    public AbstractActor movingUnit;

    public ClaimInspirationOrderInfo(AbstractActor movingUnit) : base(OrderType.ClaimInspiration)
    {
        this.movingUnit = movingUnit;
    }
}
