// Stands in for DOTween (DG.Tweening): the ticker. Each frame of the player loop (PlayerLoop.onFrame)
// it moves every playing tween that is not inside a sequence by the frame's time (Time.deltaTime, or
// Time.unscaledDeltaTime after SetUpdate(true)). A tween whose target has been destroyed is killed
// without callbacks; a completed tween stops, and is killed unless SetAutoKill(false) keeps it for
// Restart. PlayerLoop.Reset kills them all.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
    internal static class TweenManager
    {
        static readonly List<Tween> s_Tweens = new List<Tween>();
        static bool s_Hooked;

        internal static void Add(Tween t)
        {
            if (!s_Hooked)
            {
                s_Hooked = true;
                PlayerLoop.onFrame += Update;
                PlayerLoop.onReset += Clear;
            }
            s_Tweens.Add(t);
        }

        internal static void Remove(Tween t)
        {
            s_Tweens.Remove(t);
        }

        internal static void Kill(Tween t)
        {
            t.killed = true;
            t.playing = false;
            s_Tweens.Remove(t);
        }

        static void Update()
        {
            foreach (Tween t in s_Tweens.ToArray())
            {
                if (t.killed || !t.playing) continue;
                if (t.TargetGone())
                {
                    Kill(t);
                    continue;
                }
                try
                {
                    t.GoTo(t.position + (t.independentUpdate ? Time.unscaledDeltaTime : Time.deltaTime));
                }
                catch (Exception e)
                {
                    PlayerLoop.lastException = e;
                    Debug.LogException(e);
                }
                if (t.completed)
                {
                    t.playing = false;
                    if (t.autoKill) Kill(t);
                }
            }
        }

        static void Clear()
        {
            foreach (Tween t in s_Tweens.ToArray()) Kill(t);
        }
    }
}
