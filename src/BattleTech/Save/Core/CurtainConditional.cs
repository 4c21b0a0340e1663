namespace BattleTech.Save.Core
{
    /// <summary>
    /// A condition that says when the loading curtain may close after a save is loaded, checked
    /// against the game instance being loaded into.
    /// </summary>
    public abstract class CurtainConditional
    {
        public GameInstance GameInstance { get; set; }

        protected CurtainConditional()
        {
        }

        public bool CanCloseCurtain()
        {
            return CurtainCloseCondition();
        }

        protected abstract bool CurtainCloseCondition();
    }
}
