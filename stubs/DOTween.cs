// Plain stand-in for DOTween: no time passes; each Update applies a tween, or a sequence's next step, whole.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
    public enum Ease { OutBack }

    public class Tween
    {
        internal Func<float> Get;
        internal Action<float> Set;
        internal float EndValue;
        private bool _relative;

        public Tween SetRelative() { _relative = true; return this; }
        /// <summary>
        /// The ease is ignored here, unlike DOTween, where it shapes the tween's progress.
        /// </summary>
        public Tween SetEase(Ease ease) { return this; }

        // Returns whether the tween still plays after this update.
        internal virtual bool Update() { Set(_relative ? Get() + EndValue : EndValue); return false; }
    }

    public class Sequence : Tween
    {
        private readonly List<List<Tween>> _steps = new List<List<Tween>>();
        private int _loops = 1;
        private int _step;

        public Sequence Append(Tween tween) { _steps.Add(new List<Tween>()); return Join(tween); }
        public Sequence Join(Tween tween) { DOTween.Playing.Remove(tween); _steps[^1].Add(tween); return this; }
        public void SetLoops(int loops) { _loops = loops; }
        public void Play() { DOTween.Playing.Add(this); }

        internal override bool Update()
        {
            _steps[_step].ForEach(tween => tween.Update());
            if (++_step < _steps.Count) return true;
            _step = 0;
            return _loops < 0 || --_loops > 0;
        }
    }

    public static class DOTween
    {
        internal static readonly List<Tween> Playing = new List<Tween>();

        public static Sequence Sequence() { return new Sequence(); }

        /// <summary>
        /// The duration is ignored: the tween reaches its end value whole on the next Update, while
        /// DOTween spreads the change over that many seconds.
        /// </summary>
        public static Tween DOAnchorPosY(this RectTransform target, float endValue, float duration) { return To(() => target.anchoredPosition.y, value => target.anchoredPosition.y = value, endValue); }
        public static Tween DOScaleY(this Transform target, float endValue, float duration) { return To(() => target.localScale.y, value => target.localScale.y = value, endValue); }
        public static Tween DOFade(this Image target, float endValue, float duration) { return To(() => target.color.a, value => target.color.a = value, endValue); }

        // The host calls this once a frame.
        public static void Update()
        {
            foreach (Tween tween in Playing.ToArray()) if (!tween.Update()) Playing.Remove(tween);
        }

        private static Tween To(Func<float> get, Action<float> set, float endValue)
        {
            Tween tween = new Tween { Get = get, Set = set, EndValue = endValue };
            Playing.Add(tween);
            return tween;
        }
    }
}
