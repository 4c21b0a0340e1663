// Stand-in for TextMesh Pro's TextMeshProUGUI (TMPro): the UI text component.
namespace TMPro
{
    public class TextMeshProUGUI : TMP_Text
    {
        /// <summary>
        /// Brings textInfo, bounds and sizes up to date with the current text and settings.
        /// </summary>
        public void Update()
        {
            this.UpdateIfChanged();
        }
    }
}
