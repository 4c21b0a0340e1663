/*
 * Pairs a piece of result text with the GameContext it belongs to; the constructor sets both
 * public fields.
 */
using BattleTech.UI;
using DG.Tweening;
using ZENVORIA;

namespace BattleTech
{
    public class ResultDescriptionEntry
    {
        public string Text;
        public GameContext Context;

        public ResultDescriptionEntry(string text, GameContext context)
        {
            this.Text = text;
            this.Context = context;
        }
    }
}
