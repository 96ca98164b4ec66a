// Stand-in for DOTween's DG.Tweening extension methods (ShortcutExtensions, TweenSettingsExtensions): DOFade on a CanvasGroup, DOKill on a component, OnComplete on a tween.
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
    }
}
