namespace BattleTech
{
    /// <summary>
    /// Active abilities the AI can order (see ActiveAbilityOrderInfo).
    /// </summary>
    public enum ActiveAbilityID
    {
        SensorLock
    }
}
