// Stands in for DOTween (DG.Tweening): a timeline of tweens. Append places a tween after everything
// already in it, Join places it at the start of the tween added before it. The parts are moved by the
// sequence (their own delays and loops count); a loop ends by finishing the parts and rewinding them.
using System;
using System.Collections.Generic;

namespace DG.Tweening
{
    public sealed class Sequence : Tween
    {
        readonly List<Tween> m_Parts = new List<Tween>();
        float m_LastStart;

        internal Sequence()
        {
        }

        public Sequence Append(Tween t)
        {
            return Add(t, Duration);
        }

        public Sequence Join(Tween t)
        {
            return Add(t, m_LastStart);
        }

        Sequence Add(Tween t, float at)
        {
            TweenManager.Remove(t);
            t.sequence = this;
            t.sequenceStart = at;
            m_Parts.Add(t);
            m_LastStart = at;
            return this;
        }

        internal override float Duration
        {
            get
            {
                float d = 0f;
                foreach (Tween t in m_Parts) d = Math.Max(d, t.sequenceStart + t.FullDuration);
                return d;
            }
        }

        internal override void ApplyAt(float loopTime)
        {
            bool end = loopTime >= Duration;
            foreach (Tween t in m_Parts)
            {
                float local = loopTime - t.sequenceStart;
                if (local >= 0f) t.GoTo(end ? t.FullDuration : Math.Min(local, t.FullDuration));
            }
        }

        internal override void EndLoop()
        {
            RewindValues();
        }

        internal override void RewindValues()
        {
            for (int i = m_Parts.Count - 1; i >= 0; i--) m_Parts[i].Rewind();
        }

        internal override bool TargetGone()
        {
            return m_Parts.Exists(t => t.TargetGone());
        }
    }
}
