/*
 * Active-ability order in which the moving actor uses SensorLock on the target.
 */
using BattleTech;

public class SensorLockOrderInfo : ActiveAbilityOrderInfo
{
    public SensorLockOrderInfo(AbstractActor movingUnit, ICombatant targetUnit) : base(movingUnit, targetUnit)
    {
    }

    public override ActiveAbilityID GetActiveAbilityID()
    {
        return ActiveAbilityID.SensorLock;
    }
}
