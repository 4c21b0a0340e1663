/*
 * Shows one line of conversation: SetData writes the text, then SpeakerDisplay picks the speaker's
 * portrait, preferring the first emote entry that matches the requested emote, then the cast
 * member's default portrait, and hides the image when neither gives a sprite.
 */
using UnityEngine;
using TMPro;
using UnityEngine.UI;

namespace BattleTech.UI {
    public class ConvDialogEntry : MonoBehaviour {
        [SerializeField] private TextMeshProUGUI dialogText = null;
        [SerializeField] private Image speakerPortrait = null;

        public void SetData(string text, CastDef portrait, CastMemberEmote emote) {
            dialogText.text = text;
            SpeakerDisplay(portrait, emote);
        }

        public void SpeakerDisplay(CastDef portrait, CastMemberEmote emote) {
            Sprite portraitEmote = null;
            if (portrait != null) {
                for (int i = 0; i < portrait.emotePotraitList.Count; i++) {
                    if (portrait.emotePotraitList[i].emote == emote) {
                        portraitEmote = portrait.emotePotraitList[i].LoadPortrait(false);
                        break;
                    }
                }
                // Also reached when an entry matched but loaded no sprite; a null portrait skips
                // all of this and the image is hidden.
                if (portraitEmote == null && portrait.defaultEmotePortrait != null) {
                    portraitEmote = portrait.defaultEmotePortrait.LoadPortrait(false);
                }
            }
            speakerPortrait.gameObject.SetActive(portraitEmote != null);
            speakerPortrait.sprite = portraitEmote;
        }

        public void SetActive(bool bActive) {
            gameObject.SetActive(bActive);
        }

        private void OnDestroy() {
            speakerPortrait.sprite = null;
        }
    }
}
