/// <summary>
/// Internal list of turn-ordering strategies, since it has no access modifier; StaticUnitOrder,
/// being 0, is the default.
/// </summary>
enum TurnOrderStrategy
{
    StaticUnitOrder,
    RandomOrder,
    FastestFirst,
    SlowestFirst,
    HighBVFirst,
    LowBVFirst,
    StaticOrderOrder,
    ClosestToEnemyFirst,
    FarthestFromEnemyFirst,
    UnitProvidedOrderPriorityOrder
}
