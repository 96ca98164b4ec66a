// Stand-in for DOTween's DG.Tweening extension methods (ShortcutExtensions, TweenSettingsExtensions): DOFade on a CanvasGroup, DOLocalMove, DOLocalRotateQuaternion and DOScale on a Transform, DOKill on a component, OnComplete and SetEase on a tween.
using UnityEngine;

namespace DG.Tweening
{
    public static class ShortcutExtensions
    {
        /// <summary>
        /// Fades the group's alpha from its value now to endValue over duration seconds.
        /// </summary>
        public static Tweener DOFade(this CanvasGroup target, float endValue, float duration)
        {
            return DOTween.Add(new Tweener(target, target.alpha, endValue, duration, value => target.alpha = value));
        }

        /// <summary>
        /// Moves the local position from its value now to endValue over duration seconds.
        /// </summary>
        public static Tweener DOLocalMove(this Transform target, Vector3 endValue, float duration)
        {
            var start = target.localPosition;
            return DOTween.Add(new Tweener(target, 0f, 1f, duration, t => target.localPosition = t >= 1f ? endValue : start + (endValue - start) * t));
        }

        /// <summary>
        /// Turns the local rotation from its value now to endValue over duration seconds, the short
        /// way round.
        /// </summary>
        public static Tweener DOLocalRotateQuaternion(this Transform target, Quaternion endValue, float duration)
        {
            var start = target.localRotation;
            return DOTween.Add(new Tweener(target, 0f, 1f, duration, t => target.localRotation = Nlerp(start, endValue, t)));
        }

        /// <summary>
        /// Scales the local scale from its value now to endValue over duration seconds.
        /// </summary>
        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
        {
            var start = target.localScale;
            return DOTween.Add(new Tweener(target, 0f, 1f, duration, t => target.localScale = t >= 1f ? endValue : start + (endValue - start) * t));
        }

        private static Quaternion Nlerp(Quaternion a, Quaternion b, float t)
        {
            if (t >= 1f)
                return b;
            float sign = a.x * b.x + a.y * b.y + a.z * b.z + a.w * b.w < 0f ? -1f : 1f;
            var q = new Quaternion(a.x + (sign * b.x - a.x) * t, a.y + (sign * b.y - a.y) * t, a.z + (sign * b.z - a.z) * t, a.w + (sign * b.w - a.w) * t);
            float n = (float)System.Math.Sqrt(q.x * q.x + q.y * q.y + q.z * q.z + q.w * q.w);
            return n == 0f ? b : new Quaternion(q.x / n, q.y / n, q.z / n, q.w / n);
        }

        /// <summary>
        /// Kills the tweens running on this component; returns how many.
        /// </summary>
        public static int DOKill(this Component target)
        {
            return DOTween.Kill(target);
        }
    }

    public static class TweenSettingsExtensions
    {
        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween
        {
            t.m_OnComplete = action;
            return t;
        }

        /// <summary>
        /// The ease is kept, but the stand-in runs every tween linearly: only the way there
        /// differs, not the end.
        /// </summary>
        public static T SetEase<T>(this T t, Ease ease) where T : Tween
        {
            t.m_Ease = ease;
            return t;
        }
    }
}
