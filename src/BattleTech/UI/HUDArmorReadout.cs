using BattleTech;
using BattleTech.UI.Tooltips;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;
using static BattleTech.TurnEvent;
using BattleTech.Save;
using BattleTech.Save.Core;
using BattleTech.Save.Test;
using BattleTech.StringInterpolation;
using Localize;

namespace BattleTech.UI
{
    /// <summary>
    /// Abstract base for armor and structure readouts. Derived displays fill the two pip bars and
    /// set button states through SetTweens, so a missing button reference does nothing.
    /// </summary>
    public abstract class HUDArmorReadout : MonoBehaviour
    {
        public CombatHUDLifeBarPips ArmorBar;
        public CombatHUDLifeBarPips StructureBar;
   

        /// <summary>
        /// Tweens the button if the input reference is not null -- used as a convenience for headless play
        /// </summary>
        protected void SetTweens(ZENVORIAButton tweenAnims, ButtonState buttonState)
        {
            if (tweenAnims == null)
            {
                return;
            }
            tweenAnims.SetState(buttonState, false);
        }



    } //HUDArmorReadout

}
