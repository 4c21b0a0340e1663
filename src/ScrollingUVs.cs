/*
 * Scrolls one material's texture offset each frame at uvAnimationRate units per second. It skips
 * the write while the renderer is disabled, but the offset keeps accumulating.
 */
using UnityEngine;

public class ScrollingUVs : MonoBehaviour
{

    public int materialIndex;
    public Vector2 uvAnimationRate = new Vector2(1.0f, 0.0f);
    public string textureName = "_MainTex";

    Vector2 uvOffset = Vector2.zero;

    void LateUpdate() {
        uvOffset += (uvAnimationRate * Time.deltaTime);

        if (GetComponent<Renderer>().enabled) {
            GetComponent<Renderer>().materials[materialIndex].SetTextureOffset(textureName, uvOffset);
        }
    }
}
