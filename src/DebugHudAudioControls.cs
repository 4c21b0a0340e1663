/*
 * Debug HUD audio controls. UpdateSlider takes a channel name, reads the matching centered slider,
 * shifts its value up by 50 and sends it through WwiseManager as that channel's volume RTPC. Voice
 * drives two RTPCs, one for general voice and one for pilots. An unknown name does nothing.
 */
using UnityEngine;

using UIWidgets;

public class DebugHudAudioControls : MonoBehaviour {

  [SerializeField]
  private CenteredSlider MasterVolumeSlider;

  [SerializeField]
  private CenteredSlider MusicVolumeSlider;

  [SerializeField]
  private CenteredSlider VoiceVolumeSlider;

  [SerializeField]
  private CenteredSlider SFXVolumeSlider;

  [SerializeField]
  private CenteredSlider AmbienceVolumeSlider;

  private void Start() {}

  private void SetSlider(CenteredSlider slider, float value) {}

  public void UpdateSlider(string val) {
    if (val == "master") {
      ApplySetting(AudioRTPCList.bt_volume_master, GetSliderValue(MasterVolumeSlider),
        WwiseManager.GlobalAudioObject);
    } else if (val == "music") {
      ApplySetting(AudioRTPCList.bt_volume_music, GetSliderValue(MusicVolumeSlider),
        WwiseManager.GlobalAudioObject);
    } else if (val == "voice") {
      ApplySetting(AudioRTPCList.bt_volume_vo, GetSliderValue(VoiceVolumeSlider),
        WwiseManager.GlobalAudioObject);
      ApplySetting(AudioRTPCList.bt_volume_vo_pilots, GetSliderValue(VoiceVolumeSlider),
        WwiseManager.GlobalAudioObject);
    } else if (val == "sfx") {
      // The sfx channel sets only the UI sound effects RTPC.
      ApplySetting(AudioRTPCList.bt_volume_sfx_ui, GetSliderValue(SFXVolumeSlider),
        WwiseManager.GlobalAudioObject);
    } else if (val == "ambience") {
      ApplySetting(AudioRTPCList.bt_volume_ambience, GetSliderValue(AmbienceVolumeSlider),
        WwiseManager.GlobalAudioObject);
    }
  }

  private float GetSliderValue(CenteredSlider slider) {
    // Shifts the centered value by 50, so a slider value of -50 is sent as 0 and a value of 0 as
    // 50.
    return slider.Value + 50f;
  }

  private void ApplySetting(AudioRTPCList rtpc, float value, AkGameObj audioObject) {
    WwiseManager.SetRTPC(rtpc, value, null);
  }
}
