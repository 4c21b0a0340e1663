// Stand-in for DOTween's Tweener (DG.Tweening): a tween that drives one value from a start to an end.
namespace DG.Tweening
{
    public abstract class Tweener : Tween
    {
        internal Tweener()
        {
            this.easeType = DOTween.defaultEaseType;
        }

        /// <summary>
        /// Turns the tween into a From tween: the target jumps to the end value (or current plus end
        /// when relative) and tweens back to the value it had.
        /// </summary>
        internal abstract void SetFrom(bool relative);
    }
}
