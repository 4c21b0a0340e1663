using UnityEngine;
using TMPro;

/// <summary>
/// Plain string tooltip that sizes its viewport width to the text rather than its height.
/// </summary>
public class TooltipPrefab_Basic : BattleTech.UI.Tooltips.TooltipPrefab {

    /// <summary>
    /// the tmpro of this prefab
    /// </summary>
    [SerializeField]
    private TextMeshProUGUI body;

    /// <summary>
    /// the rect transform of the text
    /// </summary>
    [SerializeField]
    private RectTransform textBody;

    /// <summary>
    /// the current text width
    /// </summary>
    private float curTextWidth;

    /// <summary>
    /// data must be a string, or the cast throws. null returns false and leaves the old text.
    /// </summary>
    public override bool SetData(object data) {

        if (data == null) {
            return false;
        }

        string text = (string)data;
        this.body.text = text;
        return true;
    }

    protected override void CalculateSize() {
        // Width comes from TMP text bounds, and zero or negative widths become 0.
        this.curTextWidth = (body.textBounds.size.x > 0) ? body.textBounds.size.x : 0f;
    }

    public override void ResizeViewport() {
        this.CalculateSize();
        viewportRect.sizeDelta = new Vector2(curTextWidth, viewportRect.sizeDelta.y);
    }
}
