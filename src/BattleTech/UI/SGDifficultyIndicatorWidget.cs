using UnityEngine;

namespace BattleTech.UI
{
    /// <summary>
    /// The difficulty pips (skulls) of a contract or a lance rating: Difficulty is the value
    /// shown, counted in half pips, clamped to 0..MaxDifficulty.
    /// </summary>
    public class SGDifficultyIndicatorWidget : MonoBehaviour
    {
        public int MaxDifficulty = 10;

        public int Difficulty { get; private set; }

        public void SetDifficulty(int difficulty)
        {
            this.Difficulty = Mathf.Clamp(difficulty, 0, this.MaxDifficulty);
        }
    }
}
