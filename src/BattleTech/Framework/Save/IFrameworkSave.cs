/*
 * Save and load hooks; AlwaysInit receives the CombatGameState, and the other three take no
 * arguments.
 */
namespace BattleTech.Framework.Save
{
    public interface IFrameworkSave
    {
        void AlwaysInit(CombatGameState combatGameState);
        void BeforeSave();
        void WillLoadFromSave();
        void EncounterResume();
    }
}
