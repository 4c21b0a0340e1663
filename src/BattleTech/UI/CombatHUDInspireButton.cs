/*
 * Turns a click into a request to inspire the actor shown on a linked portrait, published as an
 * invocation through the combat message center. InitInspireButton must run first: it stores the
 * portrait and builds the shared red outline colors that color refreshes use.
 */
using BattleTech.UI.SessionEvents;
namespace BattleTech.UI
{

    public class CombatHUDInspireButton : CombatHUDButtonBase
    {
        public CombatHUDInspireButton() : base() { }
        /// <summary>
        /// Shared by all instances and built once, by the first InitInspireButton call.
        /// </summary>
        public static ColorOverrides inspireOverrides = null;
        CombatHUDPortrait portrait;

        public void InitInspireButton(CombatGameState Combat, CombatHUD HUD, string GUID, CombatHUDPortrait portrait)
        {
            base.Init(Combat, HUD, null, false);
            this.portrait = portrait;
            base.InitButton(GUID);
            // NOTE: Make sure to keep in mind that this uses overriding ColorOverrides, not the generic ones
            if (inspireOverrides == null)
            {
                inspireOverrides = new ColorOverrides(UIManager.Instance.UILookAndColorConstants);
                inspireOverrides.outlineEnabledColor = UIManager.Instance.UIColorRefs.redHalf;
                inspireOverrides.outlineSelectedColor = UIManager.Instance.UIColorRefs.red;
            }
        }
        public override void RefreshColors(AbstractActor actor, ColorOverrides overrides = null)
        {
            // The caller's overrides argument is ignored.
            base.RefreshColors(actor, inspireOverrides);
        }

        protected override void ExecuteClick()
        {
            Team team = this.Combat.LocalPlayerTeam;
            if (team.CanInspire)
            {
                InspireActorInvocation inspireActorInvocation = new InspireActorInvocation(portrait.DisplayedActor);
                this.Combat.MessageCenter.PublishMessage(inspireActorInvocation);
            }
            else
            {
                // If the team cannot inspire, nothing is published and the click only logs an
                // error.
                UnityEngine.Debug.LogError("Attempted to inspire unit when team cannot inspire");
            }
        }
    }
}
