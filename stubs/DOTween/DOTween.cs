// Stand-in for DOTween's DG.Tweening.DOTween: the running tweens, advanced by ManualUpdate from the host's frames.
using System.Collections.Generic;
using System.Linq;

namespace DG.Tweening
{
    public static class DOTween
    {
        private static readonly List<Tween> s_Tweens = new List<Tween>();

        internal static T Add<T>(T tween) where T : Tween
        {
            s_Tweens.Add(tween);
            return tween;
        }

        internal static void Remove(Tween tween)
        {
            s_Tweens.Remove(tween);
        }

        internal static int Kill(object target)
        {
            var killed = s_Tweens.Where(tween => Equals(tween.m_Target, target)).ToList();
            foreach (var tween in killed)
                tween.Kill();
            return killed.Count;
        }

        /// <summary>
        /// Moves every tween on by deltaTime. A tween whose Unity target was destroyed is killed; one
        /// that reaches its duration ends exactly on its end value and then calls OnComplete.
        /// </summary>
        public static void ManualUpdate(float deltaTime, float unscaledDeltaTime)
        {
            foreach (var tween in s_Tweens.ToList())
            {
                if (!tween.IsActive)
                    continue;
                if (tween.m_Target is UnityEngine.Object target && target == null)
                {
                    tween.Kill();
                    continue;
                }
                tween.m_Elapsed += deltaTime;
                float fraction = tween.m_Duration <= 0f ? 1f : System.Math.Min(1f, tween.m_Elapsed / tween.m_Duration);
                tween.Apply(fraction);
                if (fraction >= 1f)
                {
                    tween.Kill();
                    tween.m_OnComplete?.Invoke();
                }
            }
        }

        public static int KillAll()
        {
            int count = s_Tweens.Count;
            foreach (var tween in s_Tweens.ToList())
                tween.Kill();
            return count;
        }
    }
}
