/*
 * The close condition is met only once the game's simulation exists and reports its UX attached; a
 * null game or simulation gives false.
 */
using BattleTech.Save.Core;
using BattleTech.Serialization;

namespace BattleTech.Save.Core
{
    public class SimGameCurtainConditional : CurtainConditional
    {
        protected override bool CurtainCloseCondition()
        {
            return GameInstance != null && GameInstance.Simulation != null && GameInstance.Simulation.UXAttached;
        }
    }
}
