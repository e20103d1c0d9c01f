// Stands in for DOTween (DG.Tweening): the Transform tweens the game calls. The transform is the
// tween's target: once it is destroyed the tween is killed without callbacks.
using UnityEngine;

namespace DG.Tweening
{
    public static class ShortcutExtensions
    {
        public static Tweener DOScale(this Transform target, float endValue, float duration)
        {
            return target.DOScale(new Vector3(endValue, endValue, endValue), duration);
        }

        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
        {
            return Tweener.Create(() => target.localScale, v => target.localScale = v, endValue, duration, Lerp, target);
        }

        public static Tweener DOLocalMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
        {
            return Tweener.Create(() => target.localPosition, v => target.localPosition = Snap(v, snapping), endValue, duration, Lerp, target);
        }

        public static Tweener DOLocalMoveY(this Transform target, float endValue, float duration, bool snapping = false)
        {
            return Tweener.Create(() => target.localPosition.y, y =>
            {
                Vector3 p = target.localPosition;
                p.y = y;
                target.localPosition = Snap(p, snapping);
            }, endValue, duration, (a, b, f) => a + (b - a) * f, target);
        }

        public static Tweener DOMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
        {
            return Tweener.Create(() => target.position, v => target.position = Snap(v, snapping), endValue, duration, Lerp, target);
        }

        /// <summary>
        /// Here and in DORotate the mode argument is ignored and every axis turns the shortest way;
        /// in DOTween only Fast does that, while FastBeyond360 and the axis-add modes can turn
        /// further.
        /// </summary>
        public static Tweener DOLocalRotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
        {
            return Tweener.Create(() => target.localEulerAngles, v => target.localEulerAngles = v, endValue, duration, TurnFast, target);
        }

        public static Tweener DORotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
        {
            return Tweener.Create(() => target.eulerAngles, v => target.eulerAngles = v, endValue, duration, TurnFast, target);
        }

        static Vector3 Lerp(Vector3 a, Vector3 b, float f)
        {
            return a + (b - a) * f;
        }

        static Vector3 Snap(Vector3 v, bool snapping)
        {
            return snapping ? new Vector3(Mathf.Round(v.x), Mathf.Round(v.y), Mathf.Round(v.z)) : v;
        }

        // Euler angles turned the shortest way round on each axis.
        static Vector3 TurnFast(Vector3 a, Vector3 b, float f)
        {
            return a + new Vector3(Shortest(b.x - a.x), Shortest(b.y - a.y), Shortest(b.z - a.z)) * f;
        }

        static float Shortest(float delta)
        {
            delta %= 360f;
            if (delta > 180f) delta -= 360f;
            if (delta < -180f) delta += 360f;
            return delta;
        }
    }
}
