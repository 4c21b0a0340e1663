namespace BattleTech.UI
{
    /// <summary>
    /// An action button of the combat HUD (fire, sensor lock, abilities): a click pushes the
    /// button's selection state for the selected unit.
    /// </summary>
    public class CombatHUDActionButton : CombatHUDButtonBase
    {
        public Ability Ability { get; private set; }

        public SelectionType SelectionType { get; private set; }

        public void InitButton(SelectionType selectionType, Ability ability, string GUID)
        {
            this.SelectionType = selectionType;
            this.Ability = ability;
            base.InitButton(GUID);
        }

        protected override void ExecuteClick()
        {
            if (this.HUD == null || this.HUD.SelectionHandler == null)
            {
                return;
            }
            SelectionState state = this.HUD.CreateSelectionState(this.SelectionType, this);
            if (state != null)
            {
                this.HUD.SelectionHandler.AddState(state);
            }
        }
    }
}
