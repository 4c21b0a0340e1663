// Stand-in for DOTween's TweenerCore (DG.Tweening.Core): a getter/setter tween with value maths per type.
using System;
using DG.Tweening.Plugins.Options;

namespace DG.Tweening.Core
{
    public class TweenerCore<T1, T2, TPlugOptions> : Tweener where TPlugOptions : struct
    {
        public DOGetter<T1> getter;
        public DOSetter<T1> setter;
        public T2 startValue;
        public T2 endValue;
        public T2 changeValue;
        public TPlugOptions plugOptions;

        /// <summary>
        /// These delegates take the place of DOTween's tweenPlugin field, so this stub exposes no
        /// plugin object for the tween's value maths.
        /// </summary>
        private readonly Func<T1, T2> read;
        private readonly Func<T2, T2, float, T1> evaluate;
        private readonly Func<T2, T2, T2> add;
        private readonly Func<T2, T2, T2> subtract;
        private readonly Func<T2, T2, float> distance;
        private bool valuesSet;

        /// <summary>
        /// read turns the getter's value into the end-value type; evaluate gives the value at an
        /// eased position between start and end; add/subtract (optional) serve relative, From and
        /// incremental loops; distance (optional) serves speed-based tweens.
        /// </summary>
        internal TweenerCore(DOGetter<T1> getter, DOSetter<T1> setter, T2 endValue, float duration,
            Func<T1, T2> read, Func<T2, T2, float, T1> evaluate, Func<T2, T2, T2> add, Func<T2, T2, T2> subtract, Func<T2, T2, float> distance)
        {
            this.getter = getter;
            this.setter = setter;
            this.endValue = endValue;
            this.duration = duration < 0f ? 0f : duration;
            this.read = read;
            this.evaluate = evaluate;
            this.add = add;
            this.subtract = subtract;
            this.distance = distance;
            DOTween.Register(this);
        }

        protected override void Startup()
        {
            if (!this.valuesSet)
            {
                this.startValue = this.read(this.getter());
                if (this.isRelative && this.add != null)
                {
                    this.endValue = this.add(this.startValue, this.endValue);
                }
                this.valuesSet = true;
            }
            if (this.subtract != null)
            {
                this.changeValue = this.subtract(this.endValue, this.startValue);
            }
            if (this.isSpeedBased && this.distance != null)
            {
                float speed = this.duration;
                this.duration = speed > 0f ? this.distance(this.startValue, this.endValue) / speed : 0f;
            }
        }

        internal override void SetFrom(bool relative)
        {
            this.isFrom = true;
            T2 current = this.read(this.getter());
            T2 from = (relative && this.add != null) ? this.add(current, this.endValue) : this.endValue;
            this.startValue = from;
            this.endValue = current;
            this.valuesSet = true;
            this.setter(this.evaluate(from, current, 0f));
        }

        internal override void ApplyAt(float t, int loopIndex)
        {
            T2 s = this.startValue;
            T2 e = this.endValue;
            if (loopIndex > 0 && this.add != null && this.subtract != null)
            {
                for (int i = 0; i < loopIndex; i++)
                {
                    s = this.add(s, this.changeValue);
                    e = this.add(e, this.changeValue);
                }
            }
            this.setter(this.evaluate(s, e, this.Evaluate(t)));
        }
    }
}
