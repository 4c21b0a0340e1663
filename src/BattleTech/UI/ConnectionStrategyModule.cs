/*
 * Lists the network connection strategies in a debug panel. When the module joins the UI
 * hierarchy, it gives the list view the game's connection controller and then adds every strategy
 * that controller returns. Show opens the panel through the UI manager.
 */
using BattleTech.Network.Client;

using ZENVORIA;
using ZENVORIA.Scripting.Attributes;
using ZENVORIA.Logging;

using UnityEngine;

using UIModule = BattleTech.UI.UIModule;
using PrefabNameAttr = BattleTech.UI.UIModule.PrefabNameAttr;

namespace BattleTech.UI {
  [ScriptBinding("Net")]
  [PrefabNameAttr("uixPrfPanl_DBG_connectionStrategies")]
  public class ConnectionStrategyModule : UIModule {

    [SerializeField]
    private ConnectionStrategyListView _connectionStrategies;

    public ConnectionStrategyModule() {}

    public override void OnAddedToHierarchy() {
      base.OnAddedToHierarchy();
      var connectionController = UnityGameInstance.BattleTechGame.NetworkGameInstance.ConnectionController;
      _connectionStrategies.Controller = connectionController;
      foreach (var strategy in connectionController.GetStrategies()) {
        _connectionStrategies.Add(strategy);
      }
    }

    [ScriptBinding("strategies")]
    public static void Show() {
      LazySingletonBehavior<UIManager>.Instance.GetOrCreateUIModule<ConnectionStrategyModule>(string.Empty);
    }
  }
}
