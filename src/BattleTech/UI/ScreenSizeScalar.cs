using UnityEngine;
using UnityEngine.UI;

namespace BattleTech.UI
{
    public class ScreenSizeScalar : MonoBehaviour
    {
        private void Start()
        {
            Image image = base.GetComponent<Image>();
            if (image == null)
            {
                Debug.LogError("Image not found", this);
                return;
            }
            // An orthographic size is half the view height, so viewHeight is the full height. For
            // example, size 5 at 1920x1080 gives height 10 and width about 17.78. The sprite's
            // pixel rect is then stretched to fill both axes, and its aspect is not kept.
            float viewHeight = ZENVORIA.LazySingletonBehavior<UIManager>.Instance.MainUICamera.orthographicSize * 2f;
            float viewWidth = viewHeight / Screen.height * Screen.width;
            Debug.Log(image.sprite.rect.ToString());
            base.transform.localScale = new Vector3(viewWidth / image.sprite.rect.width, viewHeight / image.sprite.rect.height, 1);
        }
    }
}
