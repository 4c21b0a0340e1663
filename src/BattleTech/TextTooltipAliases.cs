/*
 * Holds a fixed map from alias name to tooltip markup. The three lookups differ on unknown
 * aliases: IsDefined returns false, TryGetTooltip returns false and sets tooltip to null, and
 * GetTooltip throws. Matching is case-sensitive.
 */
using System.Collections.Generic;

namespace BattleTech
{
    public static class TextTooltipAliases
    {
        private static Dictionary<string, string> values = new Dictionary<string, string> {
            { "CurrentPilotSimple" , "[[prefabNameSimple, source, {cur_Pilot}]]" },
            { "CurrentPilot"       , "[[prefabName, source, {cur_Pilot}]]" },
        };

        public static bool IsDefined( string alias )
        {
            return values.ContainsKey( alias );
        }
        public static bool TryGetTooltip( string alias, out string tooltip )
        {
            return values.TryGetValue( alias, out tooltip );
        }

        public static string GetTooltip( string alias )
        {
            return values[alias];
        }
    }
}
