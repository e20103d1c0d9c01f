// Stands in for DOTween (DG.Tweening): the base of tweeners and sequences, with its timeline.
//
// A tween's position is the time since it was started or restarted, its delay included. Moving to a
// position applies the values for it (each loop runs from the start again), calls OnUpdate, and at
// the end of the last loop marks it complete and calls OnComplete. A tween inside a sequence is moved
// by its sequence; the others are moved by TweenManager each frame.
namespace DG.Tweening
{
    public abstract class Tween
    {
        internal float delay;
        internal int loops = 1;
        internal bool autoKill = true;
        internal bool independentUpdate;
        internal Ease ease = Ease.OutQuad;
        internal TweenCallback onComplete;
        internal TweenCallback onUpdate;

        internal bool playing = true;
        internal bool started;
        internal bool completed;
        internal bool killed;
        internal Sequence sequence;
        internal float sequenceStart;
        internal float position;
        int m_LoopsDone;

        internal Tween()
        {
            TweenManager.Add(this);
        }

        // One loop, without the delay.
        internal abstract float Duration { get; }

        internal float FullDuration
        {
            get { return loops < 0 ? float.PositiveInfinity : delay + Duration * loops; }
        }

        // Sets the values for a time inside one loop.
        internal abstract void ApplyAt(float loopTime);

        // Called when a loop ends and another begins.
        internal virtual void EndLoop() { }

        // Puts back the values it had before it started.
        internal abstract void RewindValues();

        // A target that has been destroyed (a tween without a target never loses it).
        internal abstract bool TargetGone();

        internal void GoTo(float to)
        {
            position = to;
            if (completed || killed || to < delay) return;
            started = true;
            float time = to - delay;
            float d = Duration;
            bool end = true;
            int loop = m_LoopsDone;
            if (d > 0f)
            {
                end = loops >= 0 && to >= FullDuration;
                loop = end ? loops - 1 : (int)(time / d);
            }
            while (m_LoopsDone < loop)
            {
                ApplyAt(d);
                EndLoop();
                m_LoopsDone++;
            }
            ApplyAt(end ? d : time - loop * d);
            if (onUpdate != null) onUpdate();
            if (end)
            {
                completed = true;
                if (onComplete != null) onComplete();
            }
        }

        internal void Rewind()
        {
            if (started) RewindValues();
            started = false;
            completed = false;
            position = 0f;
            m_LoopsDone = 0;
        }
    }
}
