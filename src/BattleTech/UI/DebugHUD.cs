/*
 * Debug overlay that starts hidden. Once debug commands are unlocked, the toggle input flips its
 * visibility and keeps the separate combat debug HUD in step. The combat debug HUD is created on
 * request, initialized with the combat state and HUD, and told when the combat game ends. A second
 * debug input clears achievements.
 */
using BattleTech;
using BattleTech.Achievements;
using BattleTech.Framework;
using UnityEngine;
using ZENVORIA.DebugConsole;
using BattleTech.Data;
using ZENVORIA;
using BattleTech.UI;
using PrefabNameAttr = BattleTech.UI.UIModule.PrefabNameAttr;

namespace BattleTech.UI {
  [PrefabNameAttr("DebugHUD")]
  public class DebugHUD : UIModule {
    CombatHUD combatHUD;
    CombatDebugHUD combatDebugHUD;
    bool audioMuted = false;

    public override void Init() {
      base.Init();
      this.Visible = false;
      this.audioMuted = false;

    }

    public void CreateCombatDebugHUD(CombatGameState combatState, CombatHUD combatHUD) {
      UnityEngine.Debug.Log("Attempting to create the combatdebugHUD");
      combatDebugHUD = LazySingletonBehavior<UIManager>.Instance.GetOrCreateDebugModule<CombatDebugHUD>("CombatDebugHUD");
      if (combatDebugHUD == null) UnityEngine.Debug.LogError("Failed to create the combat debug hud!");
      else combatDebugHUD.Init(combatState, combatHUD);
    }

    public void OnCombatGameDestroyed() {
      if (combatDebugHUD != null) combatDebugHUD.OnCombatGameDestroyed();

    }

    protected override void Update() {
      base.Update();
      // Both debug inputs are ignored until the debug console unlocks its commands.
      if (DebugConsole.DebugCommandsUnlocked) {
        if (InputManagerExtended.Toggle_DebugHUD(BTInput.Instance).WasPressed)
        {
          Visible = !Visible;
          // The combat debug HUD exists only after CreateCombatDebugHUD got a module back, so
          // visibility is copied only when it is present.
          if (combatDebugHUD != null) {
            combatDebugHUD.Visible = Visible;
          }
        }

        if (InputManagerExtended.DEBUG_ResetAchievement(BTInput.Instance).WasPressed) {
          DEBUG_ClearAchievements();
        }

      }

    }

    public void DEBUG_ClearAchievements() {
      BattleTechAchievmentsAPI.ClearAchievements();
    }

  }
}
