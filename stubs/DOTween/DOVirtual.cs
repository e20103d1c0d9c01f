// Stands in for DOTween (DG.Tweening): a callback called after a delay, as a tween of nothing.
namespace DG.Tweening
{
    public static class DOVirtual
    {
        public static Tween DelayedCall(float delay, TweenCallback callback, bool ignoreTimeScale = true)
        {
            Sequence s = new Sequence();
            s.delay = delay;
            s.onComplete = callback;
            s.independentUpdate = ignoreTimeScale;
            return s;
        }
    }
}
