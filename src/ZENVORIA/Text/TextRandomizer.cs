/*
 * Builds a name from one word of each of two 20-word lists, so there are 400 possible names and
 * repeats can occur.
 */
using System;

namespace ZENVORIA.Text
{
    /// <summary>
    /// Random two-word call names ("Amber Falcon") for things created without a name.
    /// </summary>
    public static class TextRandomizer
    {
        private static readonly string[] firstWords =
        {
            "Amber", "Black", "Bold", "Cobalt", "Crimson", "Dusty", "Granite", "Grey", "Hollow", "Iron",
            "Jade", "Lone", "Red", "Silent", "Silver", "Steel", "Swift", "Thunder", "White", "Wild"
        };

        private static readonly string[] secondWords =
        {
            "Anvil", "Arrow", "Badger", "Blade", "Cobra", "Falcon", "Hammer", "Hawk", "Hound", "Lancer",
            "Mantis", "Raven", "Saber", "Shield", "Spear", "Talon", "Tiger", "Viper", "Warden", "Wolf"
        };

        private static readonly Random random = new Random();

        public static string GetRandomMilName()
        {
            // System.Random is not thread-safe, so the shared instance is locked while both words
            // are drawn.
            lock (random)
            {
                // The two indexes are drawn independently; for example 0 and 5 give "Amber
                // Falcon".
                return firstWords[random.Next(firstWords.Length)] + " " + secondWords[random.Next(secondWords.Length)];
            }
        }
    }
}
