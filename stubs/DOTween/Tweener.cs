// Stands in for DOTween (DG.Tweening): a tween of one value from its start (read when the tween
// starts) to an end value, written through a setter each time it moves.
using System;

namespace DG.Tweening
{
    /// <summary>
    /// Tweens one value: the first step reads its start, each step writes the eased fraction of
    /// elapsed loop time (zero duration gives 1), and rewind writes fraction 0 once started.
    /// </summary>
    public class Tweener : Tween
    {
        readonly float m_Duration;
        readonly Action m_ReadStart;
        readonly Action<float> m_Write;
        readonly UnityEngine.Object m_Target;
        bool m_HasStart;

        internal Tweener(float duration, Action readStart, Action<float> write, UnityEngine.Object target)
        {
            m_Duration = duration;
            m_ReadStart = readStart;
            m_Write = write;
            m_Target = target;
        }

        internal static Tweener Create<T>(DOGetter<T> getter, DOSetter<T> setter, T endValue, float duration,
            Func<T, T, float, T> lerp, UnityEngine.Object target)
        {
            T start = default(T);
            return new Tweener(duration, () => start = getter(), f => setter(lerp(start, endValue, f)), target);
        }

        internal override float Duration
        {
            get { return m_Duration; }
        }

        internal override void ApplyAt(float loopTime)
        {
            if (!m_HasStart)
            {
                m_ReadStart();
                m_HasStart = true;
            }
            float f = m_Duration > 0f ? Math.Min(loopTime / m_Duration, 1f) : 1f;
            m_Write(EaseCurve.Evaluate(ease, f));
        }

        internal override void RewindValues()
        {
            if (m_HasStart) m_Write(0f);
        }

        internal override bool TargetGone()
        {
            return (object)m_Target != null && m_Target == null;
        }
    }
}
