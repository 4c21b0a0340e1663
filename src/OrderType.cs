/// <summary>
/// Unit order kinds; Undefined is 0 and Move starts at 3, so 1 and 2 match no member.
/// </summary>
public enum OrderType
{
    Undefined,
    Move = 3,
    JumpMove,
    SprintMove,
    Attack,
    Stand,
    StartUp,
    Brace,
    MultiTargetAttack,
    CalledShotAttack,
    ActiveAbility,
    ClaimInspiration
}
