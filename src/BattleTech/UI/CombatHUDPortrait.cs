using UnityEngine;

namespace BattleTech.UI
{
    /// <summary>A unit's portrait in the combat HUD's tray.</summary>
    public class CombatHUDPortrait : MonoBehaviour
    {
        public AbstractActor DisplayedActor { get; private set; }

        public void DisplayActor(AbstractActor actor)
        {
            this.DisplayedActor = actor;
        }
    }
}
