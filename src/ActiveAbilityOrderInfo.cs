/*
 * Base order for an actor using an active ability on a target, with each subclass naming its
 * ability through GetActiveAbilityID.
 */
using BattleTech;

public abstract class ActiveAbilityOrderInfo : OrderInfo
{
    public AbstractActor movingUnit;

    public ICombatant targetUnit;

    public abstract ActiveAbilityID GetActiveAbilityID();

    public ActiveAbilityOrderInfo(AbstractActor movingUnit, ICombatant targetUnit) : base(
        OrderType.ActiveAbility)
    {
        this.movingUnit = movingUnit;
        this.targetUnit = targetUnit;
    }
}
