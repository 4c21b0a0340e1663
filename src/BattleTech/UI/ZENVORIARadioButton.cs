namespace BattleTech.UI
{
    /// <summary>
    /// A button that belongs to a ZENVORIARadioSet: clicking it selects it in the set.
    /// </summary>
    public class ZENVORIARadioButton : ZENVORIAButton
    {
        public ZENVORIARadioSet RadioSet { get; private set; }

        /// <summary>
        /// Joins radioSet (leaving no record in a previous one beyond its list entry).
        /// </summary>
        public void SetParent(ZENVORIARadioSet radioSet)
        {
            this.OnClicked.RemoveListener(this.SelectInSet);
            this.RadioSet = radioSet;
            if (radioSet != null)
            {
                radioSet.AddButtonToRadioSet(this);
                this.OnClicked.AddListener(this.SelectInSet);
            }
        }

        private void SelectInSet()
        {
            if (this.RadioSet != null)
            {
                this.RadioSet.SelectButton(this);
            }
        }
    }
}
