// Stands in for NGUI's TweenAlpha (global namespace): tweens the alpha of the widget or panel on
// its object (or, if none, the first under it).
using UnityEngine;

public class TweenAlpha : UITweener
{
    public float from = 1f;
    public float to = 1f;

    protected override void OnUpdate(float factor, bool isFinished)
    {
        UIRect[] rects = GetComponents<UIRect>();
        UIRect rect = rects.Length > 0 ? rects[0] : GetComponentInChildren<UIRect>();
        if (rect != null) rect.alpha = Mathf.Lerp(from, to, factor);
    }
}
