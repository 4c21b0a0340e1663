/*
 * Simulation-game debug HUD module. Its contract-injection action switches on every child vertical
 * layout group named DebugContractInjector.
 */
using BattleTech.Data;
using ZENVORIA.DebugConsole;

using UnityEngine;
using UnityEngine.UI;

namespace BattleTech.UI {
  [UIModule.PrefabNameAttr("SimGameDebugHUD")]
  public class SimGameDebugHUD : UIModule {
    public SimGameDebugHUD() {}

    protected override void Update() {
      base.Update();
    }

    public void OnCombatGameDestroyed() {}

    public void DEBUG_InjectContract() {
      VerticalLayoutGroup[] vLayoutGroups =
        GetComponentsInChildren<VerticalLayoutGroup>(true);
      foreach (VerticalLayoutGroup layoutGroup in vLayoutGroups) {
        if (layoutGroup.name == "DebugContractInjector") {
          layoutGroup.gameObject.SetActive(true);
        }
      }
    }

    internal Contract GetContract(GameContext gameContext, GameInstance gameInstance, DataManager dataManager) {
      // Always returns null.
      return null;
    }
  }
}
