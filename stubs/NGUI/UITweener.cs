// Stands in for NGUI's UITweener (global namespace): the base of NGUI tweens. An enabled tween runs
// in its Update, over duration seconds of real time (RealTime.deltaTime), forward (0 to 1) or in
// reverse (1 to 0), and sets its target's value each frame; at the end it sets the end value,
// disables itself and runs onFinished. A tween enabled in the scene plays forward at once.
using System.Collections.Generic;
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
    public float duration = 1f;
    public int tweenGroup;
    public List<EventDelegate> onFinished = new List<EventDelegate>();

    [SerializeField] float mFactor;
    [SerializeField] bool mReverse;

    public void AddOnFinished(EventDelegate.Callback del)
    {
        EventDelegate.Add(onFinished, del);
    }

    public void PlayForward()
    {
        Play(true);
    }

    public void PlayReverse()
    {
        Play(false);
    }

    public void Play(bool forward)
    {
        mReverse = !forward;
        enabled = true;
    }

    // Back to the start of the current direction, without running.
    public void ResetToBeginning()
    {
        mFactor = mReverse ? 1f : 0f;
        OnUpdate(mFactor, false);
    }

    void Update()
    {
        float step = duration > 0f ? RealTime.deltaTime / duration : 1f;
        mFactor += mReverse ? -step : step;
        bool finished = mReverse ? mFactor <= 0f : mFactor >= 1f;
        mFactor = Mathf.Clamp01(mFactor);
        OnUpdate(mFactor, finished);
        if (!finished) return;
        enabled = false;
        EventDelegate.Execute(onFinished);
    }

    // Sets the target's value for the factor (0 = from, 1 = to).
    protected abstract void OnUpdate(float factor, bool isFinished);
}
