/*
 * Layout diagnostic panel. When added to the hierarchy, it logs the size delta, rect size and
 * layout-preferred size of three assigned images. A script-bound helper opens it.
 */
using System.Collections.Generic;

using ZENVORIA;
using ZENVORIA.Scripting.Attributes;

using UnityEngine;
using UnityEngine.UI;

using UIModule = BattleTech.UI.UIModule;
using PrefabAttribute = BattleTech.UI.UIModule.PrefabNameAttr;

namespace BattleTech.UI {
  [PrefabAttribute("uixPrfTest_rectSizePanel")]
  public class RectSizeTests : UIModule {
    [SerializeField]
    private Image Image1A;

    [SerializeField]
    private Image Image1B;

    [SerializeField]
    private Image Image2A;

    public override void OnAddedToHierarchy() {
      base.OnAddedToHierarchy();
      // The dictionary only pairs a label with each serialized image for the log lines.
      Dictionary<string, Image> images = new Dictionary<string, Image>() {
        {"Image 1A", Image1A},
        {"Image 1B", Image1B},
        {"Image 2A", Image2A}
      };

      // sizeDelta equals the rect size only when the anchors meet. An image stretched to its
      // parent with sizeDelta 0 logs 0 there, but logs the parent's width as its rect width.
      foreach (KeyValuePair<string, Image> image in images) {
        RectTransform rt = image.Value.GetComponent<RectTransform>();
        Debug.Log(string.Format("[{0}] Size Delta X: {1}, Size Delta Y: {2}", image.Key, rt.sizeDelta.x, rt.sizeDelta.y));
        Debug.Log(string.Format("[{0}] Rect Height: {1}, Rect Width: {2}", image.Key, rt.rect.height, rt.rect.width));
        Debug.Log(string.Format("[{0}] Preferred Height: {1}, Preferred Width: {2}", image.Key, LayoutUtility.GetPreferredHeight(rt), LayoutUtility.GetPreferredWidth(rt)));
        // A line of 200 dashes separates each image's block in the log.
        Debug.Log(new string('-', 200));
      }
    }
  }

  [ScriptBinding("dbg")]
  public static class RectSizeTestsHelper {
    [ScriptBinding("rect_size_tests")]
    public static void Show() {
      LazySingletonBehavior<UIManager>.Instance.GetOrCreateUIModule<RectSizeTests>(string.Empty);
    }
  }
}
