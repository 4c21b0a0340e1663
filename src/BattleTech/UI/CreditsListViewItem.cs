/*
 * Holds two UI components. CreditsListViewItem builds one credits entry: a title plus name lines,
 * each line a copy of a text element prefab stacked under textsRoot in call order, and Spawn
 * creates and fills a whole entry from a template. AudioDebugModule is a debug audio panel whose
 * slider and toggle callbacks copy values into the current fields and push volumes to Wwise RTPCs
 * at once, while Update compares current against original each frame and writes changes into
 * AudioEventManager. InitSettings must run first to load the stored settings into both field sets
 * and the widgets.
 */
using UnityEngine;
using TMPro;
using UnityEngine.UI;

namespace BattleTech.UI {
    public class CreditsListViewItem : MonoBehaviour {
        [SerializeField] private TextMeshProUGUI titleText = null;
        [SerializeField] private RectTransform textsRoot = null;
        [SerializeField] private GameObject creditsListViewItemTextElement = null;

        public string title {
            get { return titleText.text; }
            set { titleText.text = value; }
        }

        /// <summary>
        /// Clones the template as the new last child of parent and activates it, so entries appear
        /// in spawn order; the clone must carry a CreditsListViewItem, or item is null and the next
        /// line throws.
        /// </summary>
        public static CreditsListViewItem Spawn(string title, string name, RectTransform parent, GameObject template) {
            var go = Object.Instantiate(template);
            go.transform.SetParent(parent);
            go.transform.SetAsLastSibling();
            go.SetActive(true);
            CreditsListViewItem item = go.GetComponent<CreditsListViewItem>();

            item.titleText.text = title;
            // Only the first TextMeshProUGUI found on textsRoot or below gets the name, and an
            // empty name leaves that element's prefab text as it is; further names go through
            // AddName.
            if (item.textsRoot)
            {
                var text = item.textsRoot.GetComponentInChildren<TextMeshProUGUI>();

                if (text && name != string.Empty) text.text = name;
            }
            return item;
        }

        public void AddName(string name)
        {
            SpawnNameObj().text = name;
        }

        /// <summary>
        /// Adds a TextMeshProUGUI when the prefab copy lacks one, so AddName can always set text.
        /// </summary>
        private TextMeshProUGUI SpawnNameObj() {
            GameObject go = Object.Instantiate(creditsListViewItemTextElement);

            go.transform.SetParent(textsRoot);
            go.transform.SetAsLastSibling();

            TextMeshProUGUI text = go.GetComponent<TextMeshProUGUI>();

            if (!text) text = go.AddComponent<TextMeshProUGUI>();

            return text;
        }

        /// <summary>
        /// Sets the title and adds one line per name in argument order, after any lines already
        /// present; with no names only the title changes. Here the prefab copy must already carry a
        /// TextMeshProUGUI.
        /// </summary>
        public void SetData(string title, params string[] names) {
            titleText.text = title;
            foreach (string s in names) {
                var go = Object.Instantiate(creditsListViewItemTextElement);
                go.transform.SetParent(textsRoot);
                go.transform.SetAsLastSibling();

                TextMeshProUGUI text = go.GetComponent<TextMeshProUGUI>();
                text.text = s;
            }
        }

        private TextMeshProUGUI CreateTextObject(string text) {
            TextMeshProUGUI ret = null;

            GameObject go = Object.Instantiate(creditsListViewItemTextElement);
            go.transform.parent = this.transform;

            ret = go.AddComponent<TextMeshProUGUI>();

            ret.text = text;

            return ret;
        }
    }

    /// <summary>
    /// Keeps two copies of every setting: original holds what was last saved and current what the
    /// widgets now show, and they differ only between a widget change and the next Update.
    /// </summary>
    [UIModule.PrefabNameAttr("uixPrfPanl_DBG_audioModule")]
    public class AudioDebugModule : UIModule, IDebugModule {
        [SerializeField] private UIWidgets.CenteredSlider MasterVolumeSlider;
        [SerializeField] private UIWidgets.CenteredSlider MusicVolumeSlider;
        [SerializeField] private UIWidgets.CenteredSlider VoiceVolumeSlider;
        [SerializeField] private UIWidgets.CenteredSlider SFXVolumeSlider;
        [SerializeField] private UIWidgets.CenteredSlider AmbienceVolumeSlider;

        public Toggle SubtitlesToggle;
        public Toggle PilotVOToggle;

        /// <summary>
        /// Set while a test sound posted by UpdateSlider is playing, so moving the voice or SFX
        /// slider starts at most one sound until TestAudioCallback sees that event end.
        /// </summary>
        private bool isPlayingTestAudio;
        private float originalVolumeMaster;
        private float originalVolumeMusic;
        private float originalVolumeVoice;
        private float originalVolumeSFX;
        private float originalVolumeAmbience;
        private bool originalUseSubtitles;
        private bool originalUsePilotVO;

        private float currentVolumeMaster;
        private float currentVolumeMusic;
        private float currentVolumeVoice;
        private float currentVolumeSFX;
        private float currentVolumeAmbience;
        private bool currentUseSubtitles;
        private bool currentUsePilotVO;

        public string Name { get { return "DBGAudio"; } }

        protected override void Update() {
            base.Update();

            // HasChanged also copies current into original, so each change is saved once, on the
            // next frame; dragging a slider therefore saves on every frame its value changes.
            if (HasChanged()) {
                SaveSettings();
            }
        }

        /// <summary>
        /// Called with a key naming the moved slider; an unknown key does nothing. The volume goes
        /// into the current fields and to Wwise at once, while saving waits for Update.
        /// </summary>
        public void UpdateSlider(string val) {
            if (val == "master") {
                currentVolumeMaster = GetSliderValue(MasterVolumeSlider);
                WwiseManager.SetRTPC(AudioRTPCList.bt_volume_master, currentVolumeMaster);

            } else if (val == "music") {
                currentVolumeMusic = GetSliderValue(MusicVolumeSlider);
                WwiseManager.SetRTPC(AudioRTPCList.bt_volume_music, currentVolumeMusic);

            } else if (val == "voice") {
                currentVolumeVoice = GetSliderValue(VoiceVolumeSlider);
                WwiseManager.SetRTPC(AudioRTPCList.bt_volume_vo, currentVolumeVoice);
                // The one voice slider drives both the general and the pilot voice RTPCs.
                WwiseManager.SetRTPC(AudioRTPCList.bt_volume_vo_pilots, currentVolumeVoice);

                if( !isPlayingTestAudio ) {
                    isPlayingTestAudio = true;
                    AudioSwitch_dialog_lines_computer_ai testAudioSwitch = AudioSwitch_dialog_lines_computer_ai.access_granted;
                    
                    // Range(0, 100) on ints yields 0 to 99, so the first five lines get 15 values
                    // each, welcome_generic gets 22 (75 to 96), and the last two get 2 and 1; for
                    // example 80 picks welcome_generic. Every value is covered, so the initial
                    // assignment is always replaced.
                    int randNum = UnityEngine.Random.Range(0, 100);
                    if( randNum < 15) {
                        testAudioSwitch = AudioSwitch_dialog_lines_computer_ai.access_granted;
                    } else if( randNum < 30 ) {
                        testAudioSwitch = AudioSwitch_dialog_lines_computer_ai.access_denied;
                    } else if( randNum < 45 ) {
                        testAudioSwitch = AudioSwitch_dialog_lines_computer_ai.mech_powerup_enemy;
                    } else if( randNum < 60 ) {
                        testAudioSwitch = AudioSwitch_dialog_lines_computer_ai.objective_complete_yes;
                    } else if( randNum < 75 ) {
                        testAudioSwitch = AudioSwitch_dialog_lines_computer_ai.warning_airstrike_inbound;
                    } else if( randNum < 97 ) {
                        testAudioSwitch = AudioSwitch_dialog_lines_computer_ai.welcome_generic;
                    } else if( randNum < 99 ) {
                        testAudioSwitch = AudioSwitch_dialog_lines_computer_ai.sorry_dave;
                    } else if( randNum < 100 ) {
                        testAudioSwitch = AudioSwitch_dialog_lines_computer_ai.commander_rockhouse;
                    }

                    // Set on the same global object the event is posted to, before the post.
                    WwiseManager.SetSwitch(testAudioSwitch, WwiseManager.GlobalAudioObject);

                    WwiseManager.PostEvent(AudioEventList_vo.vo_play_computer_ai, WwiseManager.GlobalAudioObject, new AkCallbackManager.EventCallback(TestAudioCallback));
                }

            } else if (val == "sfx") {
                currentVolumeSFX = GetSliderValue(SFXVolumeSlider);
                WwiseManager.SetRTPC(AudioRTPCList.bt_volume_sfx_ui, currentVolumeSFX);

                // Only voice and SFX play a test sound; master, music and ambience only change
                // volume.
                if( !isPlayingTestAudio ) {
                    isPlayingTestAudio = true;
                    WwiseManager.PostEvent(AudioEventList_ui.ui_generic_confirm, WwiseManager.GlobalAudioObject, new AkCallbackManager.EventCallback(TestAudioCallback));
                }

            } else if (val == "ambience") {
                currentVolumeAmbience = GetSliderValue(AmbienceVolumeSlider);
                WwiseManager.SetRTPC(AudioRTPCList.bt_volume_ambience, currentVolumeAmbience);

            }
        }

        /// <summary>
        /// Turns the centered slider into a stored volume by adding 50, so slider 0 becomes 50 and
        /// -50 becomes 0.
        /// </summary>
        private float GetSliderValue(UIWidgets.CenteredSlider slider) {
            float percent = 0f;
            percent = slider.Value + 50f;

            return percent;
        }

        private void SetSliderValue(UIWidgets.CenteredSlider slider, float value) {
            // Inverse of GetSliderValue, rounded to a whole step: a stored 72.6 becomes 23 on the
            // slider, which reads back as 73.
            slider.Value = Mathf.RoundToInt(value - 50f);
        }

        /// <summary>
        /// The subtitle toggle only records its state; the pilot VO toggle also resends the current
        /// voice volume to the pilot RTPC, and both states reach AudioEventManager only when Update
        /// saves them.
        /// </summary>
        public void OnToggleChanged(string val) {
            if (val == "useSubtitles") {
                currentUseSubtitles = SubtitlesToggle.isOn;
            }else if( val == "usePilotVO") {
                currentUsePilotVO = PilotVOToggle.isOn;

                WwiseManager.SetRTPC(AudioRTPCList.bt_volume_vo_pilots, currentVolumeVoice);
            }
        }

        private void TestAudioCallback(object in_cookie, AkCallbackType in_type, object in_info) {
            // Other callback types are ignored, so the flag stays set until the event ends.
            if (in_type == AkCallbackType.AK_EndOfEvent) {
                isPlayingTestAudio = false;
            }
        }

        /// <summary>
        /// Holds isPlayingTestAudio true while values are pushed into the sliders, so an
        /// UpdateSlider call during this cannot start a test sound, and ResetTest clears it at the
        /// end. Original and current start equal, so Update saves nothing until the user changes
        /// something.
        /// </summary>
        public void InitSettings() {
            isPlayingTestAudio = true;

            originalVolumeMaster = AudioEventManager.MasterVolume;
            originalVolumeMusic = AudioEventManager.MusicVolume;
            originalVolumeVoice = AudioEventManager.VoiceVolume;
            originalVolumeSFX = AudioEventManager.SFXVolume;
            originalVolumeAmbience = AudioEventManager.AmbienceVolume;

            originalUseSubtitles = AudioEventManager.UseSubtitles;
            originalUsePilotVO = AudioEventManager.UsePilotVO;

            currentVolumeMaster = originalVolumeMaster;
            currentVolumeMusic = originalVolumeMusic;
            currentVolumeVoice = originalVolumeVoice;
            currentVolumeSFX = originalVolumeSFX;
            currentVolumeAmbience = originalVolumeAmbience;

            currentUseSubtitles = originalUseSubtitles;
            currentUsePilotVO = originalUsePilotVO;

            SetSliderValue(MasterVolumeSlider, currentVolumeMaster);
            SetSliderValue(MusicVolumeSlider, currentVolumeMusic);
            SetSliderValue(VoiceVolumeSlider, currentVolumeVoice);
            SetSliderValue(SFXVolumeSlider, currentVolumeSFX);
            SetSliderValue(AmbienceVolumeSlider, currentVolumeAmbience);

            SubtitlesToggle.isOn = currentUseSubtitles;
            PilotVOToggle.isOn = currentUsePilotVO;

            ResetTest();
        }

        public void ResetTest() {

            isPlayingTestAudio = false;

        }

        /// <summary>
        /// Not a pure check: on any difference it copies every current value into original, so a
        /// second call in the same state returns false.
        /// </summary>
        private bool HasChanged() {
            if (currentVolumeMaster != originalVolumeMaster ||
                currentVolumeMusic != originalVolumeMusic ||
                currentVolumeVoice != originalVolumeVoice ||
                currentVolumeSFX != originalVolumeSFX ||
                currentVolumeAmbience != originalVolumeAmbience ||
                currentUseSubtitles != originalUseSubtitles ||
                currentUsePilotVO != originalUsePilotVO) {

                originalVolumeMaster = currentVolumeMaster;
                originalVolumeMusic = currentVolumeMusic;
                originalVolumeVoice = currentVolumeVoice;
                originalVolumeSFX = currentVolumeSFX;
                originalVolumeAmbience = currentVolumeAmbience;
                originalUseSubtitles = currentUseSubtitles;
                originalUsePilotVO = currentUsePilotVO;

                return true;
            }

            return false;
        }

        /// <summary>
        /// Writes all seven values, not only the changed one, before SaveAudioSettings persists
        /// them.
        /// </summary>
        private void SaveSettings() {

            AudioEventManager.MasterVolume = currentVolumeMaster;
            AudioEventManager.MusicVolume = currentVolumeMusic;
            AudioEventManager.VoiceVolume = currentVolumeVoice;
            AudioEventManager.SFXVolume = currentVolumeSFX;
            AudioEventManager.AmbienceVolume = currentVolumeAmbience;
            AudioEventManager.UseSubtitles = currentUseSubtitles;
            AudioEventManager.UsePilotVO = currentUsePilotVO;

            AudioEventManager.SaveAudioSettings();
        }

    }
}
