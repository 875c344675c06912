// Stand-in for the DOTween tween library (DG.Tweening), with the members the game calls: tweens
// interpolate a value from where it is when they start to their end value (DOTween's default ease,
// OutQuad), sequences play their tweens and callbacks in order, and Complete jumps to the end. Active
// tweens run each frame on a hidden "[DOTween]" object, as the library's own component does.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
    public delegate void TweenCallback();

    public enum RotateMode { Fast, FastBeyond360, WorldAxisAdd, LocalAxisAdd }

    public abstract class Tween
    {
        public object target;
        public TweenCallback onComplete;
        internal float duration, elapsed;
        internal bool started, completed;

        public bool IsComplete() { return completed; }

        /// <summary>Jumps to the end; callbacks (onComplete, a sequence's callbacks) run only with withCallbacks.</summary>
        public void Complete(bool withCallbacks = false)
        {
            if (completed) return;
            Advance(float.MaxValue, withCallbacks);
        }

        public void Kill(bool complete = false)
        {
            if (complete) Complete(true);
            completed = true;
            DOTween.active.Remove(this);
        }

        /// <summary>Runs dt seconds; returns the time left over once the tween has completed.</summary>
        internal float Advance(float dt, bool callbacks)
        {
            if (completed) return dt;
            if (!started) { started = true; Begin(); }
            float left = Step(dt, callbacks);
            if (completed)
            {
                DOTween.active.Remove(this);
                if (callbacks && onComplete != null) onComplete();
            }
            return left;
        }

        protected virtual void Begin() { }
        protected abstract float Step(float dt, bool callbacks);
    }

    public class Tweener : Tween
    {
        readonly Func<Action<float>> begin;
        Action<float> current;

        /// <summary>begin reads the start value when the tween starts and gives the setter for a progress of 0..1.</summary>
        internal Tweener(object target, float duration, Func<Action<float>> begin)
        {
            this.target = target;
            this.duration = duration;
            this.begin = begin;
        }

        protected override void Begin() { current = begin(); }

        protected override float Step(float dt, bool callbacks)
        {
            float used = Math.Min(dt, duration - elapsed);
            elapsed += used;
            float t = duration <= 0 ? 1f : Mathf.Clamp01(elapsed / duration);
            current(t * (2f - t));
            if (elapsed >= duration) completed = true;
            return dt - used;
        }

        internal static Tweener To<T>(object target, Func<T> get, Action<T> set, T end, float duration, Func<T, T, float, T> lerp)
        {
            return DOTween.Play(new Tweener(target, duration, () =>
            {
                T start = get();
                return t => set(lerp(start, end, t));
            }));
        }
    }

    public sealed class Sequence : Tween
    {
        readonly List<object> steps = new List<object>();
        int index;

        public Sequence Append(Tween t)
        {
            DOTween.active.Remove(t);
            steps.Add(t);
            duration += t.duration;
            return this;
        }

        public Sequence AppendCallback(TweenCallback callback)
        {
            steps.Add(callback);
            return this;
        }

        protected override float Step(float dt, bool callbacks)
        {
            while (index < steps.Count)
            {
                if (steps[index] is TweenCallback cb)
                {
                    if (callbacks) cb();
                    index++;
                    continue;
                }
                var t = (Tween)steps[index];
                dt = t.Advance(dt, callbacks);
                if (!t.IsComplete()) return 0;
                index++;
            }
            completed = true;
            return dt;
        }
    }

    public static class DOTween
    {
        internal static readonly List<Tween> active = new List<Tween>();
        static Runner runner;

        sealed class Runner : MonoBehaviour
        {
            void Update()
            {
                foreach (var t in active.ToList()) t.Advance(Time.deltaTime, true);
            }
        }

        internal static T Play<T>(T tween) where T : Tween
        {
            if (runner == null)
            {
                var go = new GameObject("[DOTween]");
                UnityEngine.Object.DontDestroyOnLoad(go);
                runner = go.AddComponent<Runner>();
            }
            active.Add(tween);
            return tween;
        }

        public static Sequence Sequence() { return Play(new Sequence()); }

        /// <summary>The running tweens whose target is the given object (tweens inside a sequence are the sequence's); null when there are none, as the library answers.</summary>
        public static List<Tween> TweensByTarget(object target, bool playingOnly = false)
        {
            // The playingOnly flag is ignored here, whereas DOTween given true leaves out the
            // tweens that are not playing.
            var tweens = active.Where(t => ReferenceEquals(t.target, target)).ToList();
            return tweens.Count == 0 ? null : tweens;
        }

        public static int Complete(object targetOrId, bool withCallbacks = false)
        {
            var tweens = TweensByTarget(targetOrId) ?? new List<Tween>();
            foreach (var t in tweens) t.Complete(withCallbacks);
            return tweens.Count;
        }
    }

    public static class ShortcutExtensions
    {
        static Vector3 Lerp(Vector3 a, Vector3 b, float t) { return a + (b - a) * t; }

        public static Tweener DOLocalRotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
        {
            // The mode argument is ignored here, and each Euler angle is interpolated on its own.
            // From 350 to 10 degrees the angle therefore passes through 180, where DOTween with
            // RotateMode.Fast takes the shortest way, through 0.
            return Tweener.To(target, () => target.localEulerAngles, v => target.localEulerAngles = v, endValue, duration, Lerp);
        }

        public static Tweener DOLocalMoveY(this Transform target, float endValue, float duration, bool snapping = false)
        {
            return Tweener.To(target, () => target.localPosition.y, y =>
            {
                var p = target.localPosition;
                p.y = snapping ? (float)Math.Round(y) : y;
                target.localPosition = p;
            }, endValue, duration, (a, b, t) => a + (b - a) * t);
        }

        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
        {
            return Tweener.To(target, () => target.localScale, v => target.localScale = v, endValue, duration, Lerp);
        }

        public static int DOComplete(this Component target, bool withCallbacks = false)
        {
            return DOTween.Complete(target, withCallbacks);
        }
    }

    public static class ShortcutExtensions46
    {
        static Color Lerp(Color a, Color b, float t) { return new Color(a.r + (b.r - a.r) * t, a.g + (b.g - a.g) * t, a.b + (b.b - a.b) * t, a.a + (b.a - a.a) * t); }

        public static Tweener DOColor(this Image target, Color endValue, float duration)
        {
            return Tweener.To(target, () => target.color, c => target.color = c, endValue, duration, Lerp);
        }

        public static Tweener DOFade(this Image target, float endValue, float duration)
        {
            return Tweener.To(target, () => target.color.a, a => { var c = target.color; c.a = a; target.color = c; }, endValue, duration, (a, b, t) => a + (b - a) * t);
        }

        public static Tweener DOFillAmount(this Image target, float endValue, float duration)
        {
            return Tweener.To(target, () => target.fillAmount, f => target.fillAmount = f, endValue, duration, (a, b, t) => a + (b - a) * t);
        }

        /// <summary>Adds its own change towards endValue to the colour, so other tweens of the colour keep their part.</summary>
        public static Tweener DOBlendableColor(this Image target, Color endValue, float duration)
        {
            return DOTween.Play(new Tweener(target, duration, () =>
            {
                Color from = target.color;
                float done = 0;
                return t =>
                {
                    float d = t - done;
                    done = t;
                    var c = target.color;
                    target.color = new Color(c.r + (endValue.r - from.r) * d, c.g + (endValue.g - from.g) * d, c.b + (endValue.b - from.b) * d, c.a + (endValue.a - from.a) * d);
                };
            }));
        }

        /// <summary>One colour tween per gradient key, in a sequence sharing the duration.</summary>
        public static Sequence DOGradientColor(this Image target, Gradient gradient, float duration)
        {
            var s = DOTween.Sequence();
            int steps = gradient.colorKeys.Length;
            for (int i = 0; i < steps; i++)
                s.Append(target.DOColor(gradient.colorKeys[i], i == 0 ? 0 : duration / (steps - 1)));
            s.target = target;
            return s;
        }
    }
}
