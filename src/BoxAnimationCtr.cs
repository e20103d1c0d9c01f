/*
 * Hidden box overlay that PlayBoxAnimation shows, pulses with a DOTween sequence and hides again
 * before firing the callback.
 */
using DG.Tweening;
using UnityEngine;

/// <summary>
/// 开箱动画：显示开的宝箱，放大再缩回，结束时调用一次 callBack_AnimationOver
/// </summary>
public class BoxAnimationCtr : MonoBehaviour
{
    public delegate void Callback();
    public Callback callBack_AnimationOver;

    public UISprite box_UISprite;

    public float animationDuration = 1.5f;

    void Awake()
    {
        Util3D.SetItemVisible(gameObject, false);
    }

    public void PlayBoxAnimation(int boxId)
    {
        box_UISprite.spriteName = "Box" + boxId;
        Util3D.SetItemVisible(gameObject, true);
        box_UISprite.transform.localScale = Vector3.one;
        // Each step takes half the duration: with the default 1.5 s the box grows to 1.3 over 0.75
        // s and shrinks back over 0.75 s.
        DOTween.Sequence().Append(box_UISprite.transform.DOScale(1.3f, animationDuration * 0.5f))
            .Append(box_UISprite.transform.DOScale(1f, animationDuration * 0.5f)).OnComplete(OnAnimationOver);
    }

    void OnAnimationOver()
    {
        Util3D.SetItemVisible(gameObject, false);
        if (callBack_AnimationOver != null)
        {
            Callback callback = callBack_AnimationOver;
            // Cleared before the call so it fires once per assignment, and a callback that sets a
            // new one does not have it wiped.
            callBack_AnimationOver = null;
            callback();
        }
    }
}
