namespace BattleTech.UI
{
    /// <summary>
    /// A clickable row that a view data source hands out and takes back; a button underneath.
    /// </summary>
    public class ZENVORIAViewItem : ZENVORIAButton
    {
    }
}
