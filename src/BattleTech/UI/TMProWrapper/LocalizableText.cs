using Localize;
using TMPro;

namespace BattleTech.UI.TMProWrapper
{
    /// <summary>
    /// A UI text that runs what it is given through the Localize lookup before showing it.
    /// </summary>
    public class LocalizableText : TextMeshProUGUI
    {
        public void SetLocalizedText(string text, params object[] args)
        {
            this.text = Strings.T(text, args);
        }
    }
}
