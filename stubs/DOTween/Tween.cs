// Stand-in for DOTween's DG.Tweening.Tween, Tweener, TweenCallback and Ease: a value run linearly from its start to its end over a duration as the host advances frames, then OnComplete.
using System;

namespace DG.Tweening
{
    public delegate void TweenCallback();

    public abstract class Tween
    {
        internal object m_Target;
        internal float m_Duration;
        internal float m_Elapsed;
        internal TweenCallback m_OnComplete;
        internal Ease m_Ease;

        internal bool IsActive { get; set; } = true;

        /// <summary>
        /// Stops the tween where it is; OnComplete is not called.
        /// </summary>
        public void Kill()
        {
            IsActive = false;
            DOTween.Remove(this);
        }

        internal abstract void Apply(float fraction);
    }

    public class Tweener : Tween
    {
        private readonly Action<float> m_Setter;
        private readonly float m_Start;
        private readonly float m_End;

        internal Tweener(object target, float start, float end, float duration, Action<float> setter)
        {
            m_Target = target;
            m_Start = start;
            m_End = end;
            m_Duration = duration;
            m_Setter = setter;
        }

        internal override void Apply(float fraction)
        {
            m_Setter(m_Start + (m_End - m_Start) * fraction);
        }
    }

    public enum Ease
    {
        OutQuad,
        OutQuint
    }
}
