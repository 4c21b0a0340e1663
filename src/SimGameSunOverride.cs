/*
 * Copies two inspector floats into the MoodController as a sun-direction override, and reapplies
 * the mood only when either value has changed.
 */
using BattleTech.Rendering.Mood;
using UnityEngine;


[ExecuteInEditMode]
public class SimGameSunOverride : MonoBehaviour {
    public float sunOverrideX;
    public float sunOverrideY;

    /// <summary>
    /// NaN compares unequal to every value, so the first call always applies the override.
    /// </summary>
    private float lastX = float.NaN;
    private float lastY = float.NaN;

    private void SetSun() {
        if (this.lastX != this.sunOverrideX || this.lastY != this.sunOverrideY) {
            // The last values are recorded only when an instance exists, so earlier changes are
            // applied later.
            if (MoodController.HasInstance) {
                this.lastX = this.sunOverrideX;
                this.lastY = this.sunOverrideY;

                MoodController.Instance.sundirOverride = true;
                MoodController.Instance.overrideX = this.sunOverrideX;
                MoodController.Instance.overrideY = this.sunOverrideY;

                MoodController.Instance.ApplyMood(false, false);
            }
        }
    }

    private void Update() {
        this.SetSun();
    }

    private void OnValidate() {
        this.SetSun();
    }
}
