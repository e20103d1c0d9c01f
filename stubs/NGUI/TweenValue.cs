// Stands in for NGUI's TweenValue (global namespace): a tween of a plain number (value).
using UnityEngine;

public class TweenValue : UITweener
{
    public float from;
    public float to = 1f;
    public float value;

    protected override void OnUpdate(float factor, bool isFinished)
    {
        value = Mathf.Lerp(from, to, factor);
    }
}
