/*
 * Plays a show tween on this object and hides it once the tween finishes. Show resets the
 * position, plays tween group 0 with Hide registered as the finish handler, and stores the
 * caller's callback. Hide then clears Showing, deactivates the object and runs that callback.
 */
using UnityEngine;
using System;
using SGF;

public class PotEffectAnimator : MonoBehaviour
{
    public UIPlayTween tweener;
    const int TweenShowGroupId = 0;
    const int TweenHideGroupId = 1;
    Action hideOverCallback;
    public UISprite bgSprite;

    private Vector3 beginPos = new Vector3(0, 55, 0);
    public bool Showing{ get; set;}

    public void Init()
    {
    }

    public void Show(bool showBg, Action overCallback = null)
    {  
        if (!tweener)
            tweener = GetComponent<UIPlayTween>();

        if (tweener)
        {
            // Clearing first keeps repeated Show calls from stacking Hide handlers.
            tweener.onFinished.Clear();
            EventDelegate.Add(tweener.onFinished, Hide);

            transform.localPosition = beginPos;
            tweener.tweenGroup = TweenShowGroupId;
            tweener.Play(true);
            this.Showing = true;
        }
        
        this.hideOverCallback = overCallback;
        Showing = true;
        bgSprite.enabled = showBg;
    }

    public void Hide()
    {
        HideOver();
    }

    void HideOver()
    {   
        Showing = false;
        gameObject.SetActiveRecursively(false);
        if (hideOverCallback != null) hideOverCallback.Invoke();
    }
}
