using System.Collections.Generic;
using System.Text;

namespace BattleTech
{
    /// <summary>
    /// Small helpers of the game layer. Inside the BattleTech namespaces this class is what
    /// "Utilities" names, so the copy helpers of the Utilities namespace are reached through it
    /// as well (Utilities.CopyUtils).
    /// </summary>
    public static class Utilities
    {
        /// <summary>
        /// The same helpers as Utilities.CopyUtils of the Utilities namespace.
        /// </summary>
        public class CopyUtils : global::Utilities.CopyUtils
        {
            private CopyUtils()
            {
            }
        }

        /// <summary>
        /// Fisher-Yates shuffle in place, drawing from the engine's random generator.
        /// </summary>
        public static void Shuffle<T>(IList<T> list)
        {
            if (list == null)
            {
                return;
            }
            for (int i = list.Count - 1; i > 0; i--)
            {
                int j = UnityEngine.Random.Range(0, i + 1);
                T swap = list[i];
                list[i] = list[j];
                list[j] = swap;
            }
        }

        /// <summary>
        /// An identifier as words: underscores become spaces, a space goes before each capital
        /// that follows a lower-case letter or digit, and the first letter is capitalised, e.g.
        /// "lowlandsSpring" gives "Lowlands Spring" and "SIMPLE_BATTLE" stays "SIMPLE BATTLE".
        /// </summary>
        public static string BeautifyName(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return string.Empty;
            }
            StringBuilder builder = new StringBuilder(name.Length + 8);
            for (int i = 0; i < name.Length; i++)
            {
                char c = name[i];
                if (c == '_')
                {
                    builder.Append(' ');
                    continue;
                }
                if (i > 0 && char.IsUpper(c) && (char.IsLower(name[i - 1]) || char.IsDigit(name[i - 1])))
                {
                    builder.Append(' ');
                }
                builder.Append(builder.Length == 0 ? char.ToUpperInvariant(c) : c);
            }
            return builder.ToString();
        }
    }
}
