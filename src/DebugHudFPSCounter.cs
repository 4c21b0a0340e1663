/*
 * Displays a frame rate that is refreshed about four times a second.
 */
using UnityEngine;
using TMPro;

public class DebugHUDFPSCounter : MonoBehaviour {
  public TextMeshProUGUI textFPS;

  // like 120 fps
  private const string display = "{0}";

  int frameCount = 0;
  float dt = 0.0f;
  int fps = 0;
  float updateRate = 4.0f;  // 4 updates per sec.

  private void Update() {
    frameCount++;
    dt += Time.deltaTime;
    if (dt > 1.0 / updateRate) {
      // At 60 fps, 16 frames take about 0.267 s, giving 16 / 0.267 ≈ 60. Subtracting 0.25 keeps
      // the leftover time for the next window.
      fps = (int)(frameCount / dt);
      frameCount = 0;
      dt -= 1.0f / updateRate;
    }
    textFPS.text = string.Format(display, fps);
  }
}
