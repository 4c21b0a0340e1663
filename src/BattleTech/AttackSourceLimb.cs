/*
 * Limb an attack comes from: torso or either arm; Torso is default.
 */
namespace BattleTech
{
    public enum AttackSourceLimb
    {
        Torso,
        LeftArm,
        RightArm
    }
}
