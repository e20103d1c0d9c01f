// Stands in for DOTween (DG.Tweening): the factory of sequences and of tweens on a getter/setter pair.
using System;
using UnityEngine;

namespace DG.Tweening
{
    public static class DOTween
    {
        public static Sequence Sequence()
        {
            return new Sequence();
        }

        public static Tweener To(DOGetter<float> getter, DOSetter<float> setter, float endValue, float duration)
        {
            return Tweener.Create(getter, setter, endValue, duration, (a, b, f) => a + (b - a) * f, null);
        }

        public static Tweener To(DOGetter<int> getter, DOSetter<int> setter, int endValue, float duration)
        {
            return Tweener.Create(getter, setter, endValue, duration, (a, b, f) => (int)Math.Round(a + (b - a) * (double)f), null);
        }

        public static Tweener To(DOGetter<long> getter, DOSetter<long> setter, long endValue, float duration)
        {
            return Tweener.Create(getter, setter, endValue, duration, (a, b, f) => (long)Math.Round(a + (b - a) * (double)f), null);
        }

        public static Tweener To(DOGetter<Vector3> getter, DOSetter<Vector3> setter, Vector3 endValue, float duration)
        {
            return Tweener.Create(getter, setter, endValue, duration, (a, b, f) => a + (b - a) * f, null);
        }

        // Tweens only the alpha of a colour.
        public static Tweener ToAlpha(DOGetter<Color> getter, DOSetter<Color> setter, float endValue, float duration)
        {
            float start = 0f;
            return new Tweener(duration, () => start = getter().a, f =>
            {
                Color c = getter();
                c.a = start + (endValue - start) * f;
                setter(c);
            }, null);
        }
    }
}
