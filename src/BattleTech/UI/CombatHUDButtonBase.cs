/*
 * Base for combat HUD buttons. Init binds the button to the combat and HUD and enables it, and
 * InitButton sets its GUID and makes it clickable. OnClick runs the subclass's ExecuteClick only
 * when the button is both clickable and enabled. RefreshColors picks the outline colour from the
 * given overrides.
 */
using BattleTech.UI.SessionEvents;
using UnityEngine;

namespace BattleTech.UI
{
    /// <summary>
    /// A clickable button of the combat HUD: knows the combat and the HUD, is clicked through
    /// OnClick (which runs ExecuteClick when enabled) and redraws its outline colour.
    /// </summary>
    public class CombatHUDButtonBase : MonoBehaviour
    {
        public CombatHUDButtonBase()
        {
        }

        protected CombatGameState Combat { get; private set; }

        protected CombatHUD HUD { get; private set; }

        public string ButtonID { get; private set; }

        public string GUID { get; private set; }

        public bool IsClickable { get; private set; }

        public bool IsEnabled { get; set; }

        public Color CurrentOutlineColor { get; private set; }

        public void Init(CombatGameState Combat, CombatHUD HUD, string buttonID, bool isClickable)
        {
            this.Combat = Combat;
            this.HUD = HUD;
            this.ButtonID = buttonID;
            this.IsClickable = isClickable;
            this.IsEnabled = true;
        }

        public void InitButton(string GUID)
        {
            this.GUID = GUID;
            // Makes the button clickable regardless of the value Init set.
            this.IsClickable = true;
        }

        public virtual void RefreshColors(AbstractActor actor, ColorOverrides overrides = null)
        {
            // Without overrides the outline is white.
            if (overrides == null)
            {
                this.CurrentOutlineColor = Color.white;
                return;
            }
            // The selected colour applies only when the actor is non-null and is the HUD's
            // selected actor; otherwise the enabled colour applies.
            this.CurrentOutlineColor = (this.HUD != null && this.HUD.SelectedActor == actor && actor != null) ? overrides.outlineSelectedColor : overrides.outlineEnabledColor;
        }

        public void OnClick()
        {
            if (this.IsClickable && this.IsEnabled)
            {
                this.ExecuteClick();
            }
        }

        protected virtual void ExecuteClick()
        {
        }
    }
}
