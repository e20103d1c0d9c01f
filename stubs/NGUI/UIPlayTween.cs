// Stands in for NGUI's UIPlayTween (global namespace): plays the tweens of one group (tweenGroup)
// on its target object (its own object unless set), forward or in reverse, and runs onFinished once
// all of them have finished.
using System.Collections.Generic;
using UnityEngine;

public class UIPlayTween : MonoBehaviour
{
    public GameObject tweenTarget;
    public int tweenGroup;
    public List<EventDelegate> onFinished = new List<EventDelegate>();

    readonly List<UITweener> mTweens = new List<UITweener>();

    public void Play(bool forward)
    {
        GameObject go = tweenTarget != null ? tweenTarget : gameObject;
        mTweens.Clear();
        foreach (UITweener tw in go.GetComponents<UITweener>())
        {
            if (tw.tweenGroup != tweenGroup) continue;
            mTweens.Add(tw);
            EventDelegate.Add(tw.onFinished, OnTweenFinished);
            tw.Play(forward);
        }
    }

    void OnTweenFinished()
    {
        if (mTweens.Count == 0) return;
        foreach (UITweener tw in mTweens)
        {
            if (tw && tw.enabled) return;
        }
        mTweens.Clear();
        EventDelegate.Execute(onFinished);
    }
}
