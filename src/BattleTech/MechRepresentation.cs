namespace BattleTech
{
    /// <summary>
    /// The scene object of a mech. Drawing is the engine's; it keeps the state the combat sets on
    /// it, such as whether the idle animations may play at random (they are held while aiming).
    /// </summary>
    public class MechRepresentation : PilotableActorRepresentation
    {
        public bool RandomIdlesEnabled { get; private set; } = true;

        public Mech parentMech
        {
            get { return this._parentCombatant as Mech; }
        }

        public void ToggleRandomIdles(bool shouldIdle)
        {
            this.RandomIdlesEnabled = shouldIdle;
        }
    }
}
