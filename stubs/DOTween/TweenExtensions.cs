// Stands in for DOTween (DG.Tweening): control of a running tween (not of one inside a sequence).
namespace DG.Tweening
{
    public static class TweenExtensions
    {
        // Puts back the start values (a sequence rewinds its parts, last first) and plays again from the
        // start; with includeDelay false the delay is skipped. A killed tween stays dead.
        public static void Restart(this Tween t, bool includeDelay = true)
        {
            if (t.killed || t.sequence != null) return;
            t.Rewind();
            if (!includeDelay) t.position = t.delay;
            t.playing = true;
        }

        public static T Pause<T>(this T t) where T : Tween
        {
            t.playing = false;
            return t;
        }

        // Stops it where it is, without OnComplete; it can no longer be played.
        public static void Kill(this Tween t)
        {
            TweenManager.Kill(t);
        }

        public static bool IsPlaying(this Tween t)
        {
            return t.playing && !t.killed;
        }
    }
}
