// Stands in for DOTween (DG.Tweening): maps a tween's elapsed fraction (0..1) through its Ease.
using System;

namespace DG.Tweening
{
    internal static class EaseCurve
    {
        public static float Evaluate(Ease ease, float t)
        {
            switch (ease)
            {
                case Ease.InSine: return 1f - (float)Math.Cos(t * Math.PI / 2);
                case Ease.OutSine: return (float)Math.Sin(t * Math.PI / 2);
                case Ease.InCirc: return 1f - (float)Math.Sqrt(1f - t * t);
                case Ease.InCubic: return t * t * t;
                case Ease.OutCubic: return (t - 1f) * (t - 1f) * (t - 1f) + 1f;
                default: return t * (2f - t);
            }
        }
    }
}
