/*
 * The close condition is never met, because this override always returns false.
 */
using BattleTech.Save.Core;

namespace BattleTech.Save.Core
{
    public class ReadFromDiscCurtainConditional : CurtainConditional
    {
        protected override bool CurtainCloseCondition()
        {
            return false;
        }
    }
}
