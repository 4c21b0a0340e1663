namespace BattleTech
{
    /// <summary>
    /// The selection handler's firing preview: the combat its previewed positions belong to.
    /// </summary>
    public class FiringPreviewManager
    {
        public FiringPreviewManager(CombatGameState combat)
        {
            this.Combat = combat;
        }

        public CombatGameState Combat { get; private set; }
    }
}
