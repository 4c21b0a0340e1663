/*
 * Answers hostility questions for pairs of team GUIDs. A pair set through SetHostility wins; any
 * other pair is decided by fixed rules on the team definitions. Pair keys ignore order, so (A, B)
 * and (B, A) share one entry. The Team overloads and the local-player check all go through
 * GetHostility, and the combat is read only for the local player's GUID.
 */
using System.Collections.Generic;

namespace BattleTech
{
    /// <summary>
    /// Who is friendly, enemy or neutral to whom, by team GUID. A team is always friendly to
    /// itself; pairs not set explicitly follow the team definitions: the neutral-to-all and world
    /// teams are neutral, the hostile-to-all team an enemy of everyone, the player's support team
    /// friendly to its player, the employer and target allies friendly to their side, and every
    /// other pair enemy.
    /// </summary>
    public class HostilityMatrix
    {
        private readonly CombatGameState combat;
        /// <summary>
        /// Holds one entry per unordered pair, keyed by Key.
        /// </summary>
        private readonly Dictionary<string, Hostility> explicitHostility = new Dictionary<string, Hostility>();

        public HostilityMatrix(CombatGameState combat)
        {
            this.combat = combat;
        }

        /// <summary>
        /// Puts the two GUIDs in ordinal order and joins them with "|", so Key("b", "a") and
        /// Key("a", "b") both give "a|b".
        /// </summary>
        private static string Key(string teamA, string teamB)
        {
            return string.CompareOrdinal(teamA, teamB) <= 0 ? teamA + "|" + teamB : teamB + "|" + teamA;
        }

        /// <summary>Sets the hostility between two teams, both ways.</summary>
        public void SetHostility(string teamA, string teamB, Hostility hostility)
        {
            // A later call for the same pair overwrites the earlier value.
            this.explicitHostility[HostilityMatrix.Key(teamA, teamB)] = hostility;
        }

        public Hostility GetHostility(string teamA, string teamB)
        {
            // This check comes before the equality test, so two empty GUIDs come out neutral, not
            // friendly.
            if (string.IsNullOrEmpty(teamA) || string.IsNullOrEmpty(teamB))
            {
                return Hostility.NEUTRAL;
            }
            // Equal GUIDs return here, so a hostility set for a team with itself is never read.
            if (teamA == teamB)
            {
                return Hostility.FRIENDLY;
            }
            Hostility hostility;
            // Explicit entries are checked before the defaults, so they override even the world
            // and neutral-to-all rules.
            if (this.explicitHostility.TryGetValue(HostilityMatrix.Key(teamA, teamB), out hostility))
            {
                return hostility;
            }
            return HostilityMatrix.DefaultHostility(teamA, teamB);
        }

        /// <summary>
        /// Side 1 is player 1, its support team and the employer. Side 2 is player 2, its support
        /// team, the targets and the target allies. Every other team is side 0.
        /// </summary>
        private static int Side(string teamGuid)
        {
            switch (teamGuid)
            {
                case TeamDefinition.Player1TeamDefinitionGuid:
                case TeamDefinition.Player1SupportDefinitionGuid:
                case TeamDefinition.EmployerTeamDefinitionGuid:
                    return 1;
                case TeamDefinition.Player2TeamDefinitionGuid:
                case TeamDefinition.Player2SupportDefinitionGuid:
                case TeamDefinition.TargetsTeamDefinitionGuid:
                case TeamDefinition.TargetsAllyTeamDefinitionGuid:
                    return 2;
                default:
                    return 0;
            }
        }

        private static Hostility DefaultHostility(string teamA, string teamB)
        {
            // The neutral checks run before the hostile-to-all check, so the hostile-to-all team
            // against the world team is neutral.
            if (teamA == TeamDefinition.NeutralToAllTeamDefinitionGuid || teamB == TeamDefinition.NeutralToAllTeamDefinitionGuid
                || teamA == TeamDefinition.WorldTeamDefinitionGuid || teamB == TeamDefinition.WorldTeamDefinitionGuid)
            {
                return Hostility.NEUTRAL;
            }
            if (teamA == TeamDefinition.HostileToAllTeamDefinitionGuid || teamB == TeamDefinition.HostileToAllTeamDefinitionGuid)
            {
                return Hostility.ENEMY;
            }
            int sideA = HostilityMatrix.Side(teamA);
            int sideB = HostilityMatrix.Side(teamB);
            // Side 0 never matches, so two unlisted teams are enemies. For example, employer
            // against player 1 is 1 and 1, friendly, while targets against player 1 is 2 and 1,
            // enemy.
            if (sideA != 0 && sideA == sideB)
            {
                return Hostility.FRIENDLY;
            }
            return Hostility.ENEMY;
        }

        public bool IsFriendly(string teamA, string teamB)
        {
            return this.GetHostility(teamA, teamB) == Hostility.FRIENDLY;
        }

        public bool IsEnemy(string teamA, string teamB)
        {
            return this.GetHostility(teamA, teamB) == Hostility.ENEMY;
        }

        public bool IsNeutral(string teamA, string teamB)
        {
            return this.GetHostility(teamA, teamB) == Hostility.NEUTRAL;
        }

        public bool IsFriendly(Team teamA, Team teamB)
        {
            // A null team gives false instead of throwing.
            return teamA != null && teamB != null && this.IsFriendly(teamA.GUID, teamB.GUID);
        }

        public bool IsEnemy(Team teamA, Team teamB)
        {
            return teamA != null && teamB != null && this.IsEnemy(teamA.GUID, teamB.GUID);
        }

        public bool IsLocalPlayerFriendly(string teamGuid)
        {
            // The local player's GUID is read on each call, so the answer follows the current
            // local player.
            return this.IsFriendly(this.combat.LocalPlayerTeamGuid, teamGuid);
        }
    }
}
