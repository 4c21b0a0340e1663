/*
 * Network statistics panel holding four text labels with matching format strings. Beyond the base
 * module, its only behaviour is opening the network settings menu from the "Network Settings"
 * button.
 */
using TMPro;
using UnityEngine;

using ZENVORIA;

using PrefabAttribute = BattleTech.UI.UIModule.PrefabNameAttr;

namespace BattleTech.UI {
  [PrefabAttribute("uixPrfPanl_MP_networkStatistics")]
  public class NetworkStatisticsPanel : UIModule {
    public TextMeshProUGUI bytesReceivedText;
    public TextMeshProUGUI bytesSentText;
    public TextMeshProUGUI messagesResentText;
    public TextMeshProUGUI pingText;

    /// <summary>
    /// Each format has one {0} slot, so pingFormat with 42 gives "Ping: 42ms".
    /// </summary>
    public string bytesReceivedFormat = "Bytes Received: {0}";
    public string bytesSentFormat = "Bytes Sent: {0}";
    public string messagesResentFormat = "Messages Resent: {0}";
    public string pingFormat = "Ping: {0}ms";

    public override void Init() {
      base.Init();
    }

    protected override void Update() {
      base.Update();
    }

    public override void ReceiveButtonPress(string button) {
      base.ReceiveButtonPress(button);
      // Any other button gets only the base handling.
      switch (button) {
        case "Network Settings":
          LazySingletonBehavior<UIManager>.Instance.GetOrCreateUIModule<NetworkSettingsMenu>(
            string.Empty);
          break;
      }
    }
  }
}
