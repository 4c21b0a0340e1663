/*
 * Shows a short-lived text label on the combat HUD that drifts away from a world point and fades.
 * Init sets the text, style, parent and a random drift velocity. Each frame, LateUpdate moves the
 * world point along that velocity, turns it into a screen position through the HUD, and changes
 * the alpha. When the lifetime ends it passes itself to the onDeath callback. Init must run before
 * the first LateUpdate, which reads HUD and origWorldPos.
 */
using System;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace BattleTech.UI {
    public class CombatHUDFloatie : MonoBehaviour {
        
        private CombatHUD HUD;

        private CombatHUDFloatie.OnDeath onDeath;

        public TextMeshProUGUI floatieText;

        private const float defaultFontSize = 18f;

        private const float lifetime = 1f;

        private const float baseVelocity = 10f;

        private const float minVelRand = -2f;

        private const float maxVelRand = 2f;

        private const float fadeInTime = 0.25f;

        private const float fadeOutTime = 0.5f;

        private Vector3 velocity;

        private float time;

        private float fadeAlpha;

        private Vector3 origWorldPos;

        /// <summary>
        /// Text longer than 5 characters stays on screen for 1.5 seconds instead of 1.
        /// </summary>
        private float lifetimeAdjusted {
            get {
                if (floatieText.text.Length > 5) {
                    return 1.5f;
                }
                return 1f;
            }
        }

        public void Init(CombatHUD HUD, string text, float fontSize, Color color, Transform parent, Vector3 worldPos, CombatHUDFloatie.OnDeath onDeath = null) {
            this.HUD = HUD;
            floatieText.text = text;
            floatieText.fontSize = fontSize;
            floatieText.color = color;
            base.transform.SetParent(parent, false);
            this.origWorldPos = worldPos;
            base.transform.position = HUD.GetInWorldScreenPos(worldPos);
            base.transform.localScale = Vector3.one;
            this.onDeath = onDeath;
            // x and z fall in [-2, 2] and y in [8, 12]; text longer than 5 characters is scaled by
            // 0.75, so y = 12 becomes 9.
            this.velocity = new Vector3(UnityEngine.Random.Range(-2f, 2f), 10f + UnityEngine.Random.Range(-2f, 2f), UnityEngine.Random.Range(-2f, 2f)) * (text.Length > 5 ? 0.75f : 1f);
            this.time = 0f;
        }
        
        private void LateUpdate() {
            // Once the lifetime is reached the position stops updating, and the caller's onDeath
            // decides what happens to the label.
            if (this.time >= this.lifetimeAdjusted) {
                if (this.onDeath != null) {
                    this.onDeath(this);
                }
            } else {
                base.transform.position = HUD.GetInWorldScreenPos(this.origWorldPos + this.velocity * this.time);
            }
            if (this.time <= 0.25f) {
                this.fadeAlpha = this.time / 0.25f;
                Color color = floatieText.color;
                color.a = this.fadeAlpha;
                floatieText.color = color;
            }
            if (this.time >= 0.5f) {
                // With a 1 s lifetime at time 0.75, alpha = 1 - 0.25/0.5 = 0.5; with 1.5 s it is 1
                // - 0.25/1.0 = 0.75.
                this.fadeAlpha = 1f - (this.time - 0.5f) / (this.lifetimeAdjusted - 0.5f);
                Color color2 = floatieText.color;
                color2.a = this.fadeAlpha;
                floatieText.color = color2;
            }
            // Time advances after the checks, so the first frame is drawn with alpha 0.
            this.time += Time.deltaTime;
        }

        public delegate void OnDeath(CombatHUDFloatie floatie);
    }
}
