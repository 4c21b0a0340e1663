using UnityEngine;
using UnityEngine.UI;

namespace BattleTech.UI
{
    public class ScreenSizeScalar : MonoBehaviour
    {
        private void Start()
        {
            Image component = base.GetComponent<Image>();
            if (component == null)
            {
                Debug.LogError((object)"Image not found", (UnityEngine.Object)this);
                return;
            }
            // An orthographic size is half the view height, so num is the full height. For
            // example, size 5 at 1920x1080 gives height 10 and width about 17.78. The sprite's
            // pixel rect is then stretched to fill both axes, and its aspect is not kept.
            float num = ZENVORIA.LazySingletonBehavior<UIManager>.Instance.MainUICamera.orthographicSize * 2f;
            float num2 = num / (float)Screen.height * (float)Screen.width;
            Debug.Log((object)component.sprite.rect.ToString());
            base.transform.localScale = new Vector3(num2 / component.sprite.rect.width, num / component.sprite.rect.height, 1);
        }
    }
}
