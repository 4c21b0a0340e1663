/*
 * Interface for achievement back ends: initialization from an ID-keyed achievement table, plus
 * per-achievement updates.
 */
using System.Collections.Generic;

namespace BattleTech.Achievements
{
    public interface IAchievmentBackEnd
    {
        void InitializeBackend(Dictionary<AchievementID, Achievement> achievements);

        void UpdateAchievement(Achievement achievement);
    }
}
