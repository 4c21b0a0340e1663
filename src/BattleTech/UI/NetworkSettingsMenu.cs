/*
 * Debug menu for simulated network conditions. In Awake, two DebugSliders and a latency text field
 * are wired to report their values to ValueChanged under a fixed label. Init enables the menu only
 * while the connection controller reports a connection, and shows a warning popup over a faded
 * backdrop.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using TMPro;

using ZENVORIA;

using UIModule = BattleTech.UI.UIModule;

namespace BattleTech.UI {
  [UIModule.PrefabNameAttr("uixPrfPanl_MP_netSettings")]
  public class NetworkSettingsMenu : UIModule {
    [SerializeField]
    private DebugSlider packetDropSlider = null;

    [SerializeField]
    private DebugSlider packetDupeSlider = null;

    [SerializeField]
    private TMP_InputField minimumLatencyField = null;

    private void Awake() {
      // Each control is optional; an unassigned one simply gets no listener.
      if (packetDropSlider != null) {
        packetDropSlider.onValueChanged.AddListener(
          (float value) => { ValueChanged("Packet Drop", value); });
      }

      if (packetDupeSlider != null) {
        packetDupeSlider.onValueChanged.AddListener(
          (float value) => { ValueChanged("Packet Dupe", value); });
      }

      if (minimumLatencyField != null) {
        minimumLatencyField.onValueChanged.AddListener((string value) => {
          float packetValue;
          // Text that does not parse as a float is dropped without a call, so a half-typed entry
          // such as "-" changes nothing.
          if (!float.TryParse(value, out packetValue)) {
            return;
          }

          ValueChanged("Minimum Latency", packetValue);
        });
      }
    }

    public override void Init() {
      base.Init();

      var connectionController =
        UnityGameInstance.BattleTechGame.NetworkGameInstance.ConnectionController;

      // The enabled state is read once per Init and is not revisited here if the connection
      // changes later.
      if (!connectionController.IsConnected()) {
        SetState(UIModule.UIState.Disabled);
      } else {
        SetState(UIModule.UIState.Enabled);
      }

      GenericPopupBuilder
        .Create(GenericPopupType.Warning,
          "Network settings are currently not supported, until a Debug Lidgren3 Lib is added to BT.")

        .AddFader(LazySingletonBehavior<UIManager>.Instance.UILookAndColorConstants.PopupBackfill, 0.0f, true)
        .Render();
    }

    public override void ReceiveButtonPress(string button) {
      base.ReceiveButtonPress(button);
      switch (button) {
        case "Disconnect":
          break;
        // Close returns the module to the pool.
        case "Close":
          Pool(false);
          break;
      }
    }

    protected void ValueChanged(string slider, float newValue) {
      switch (slider) {
        case "Packet Drop":
          break;
        case "Packet Dupe":
          break;
        case "Minimum Latency":
          break;
      }
    }
  }
}
