/*
 * Fades a panel in and out by tweening the alpha of its NGUI widget or panel. Show and hide each
 * build a DOTween sequence on first use, keep it alive with SetAutoKill(false) and restart it on
 * later calls. The hide sequence ends in HideOver, which hides the object and fires a one-shot
 * callback.
 */
using DG.Tweening;
using UnityEngine;

/// <summary>
/// 带 DOTween 动画的界面面板。ShowIn 显示并淡入，HideOut 淡出，结束时 HideOver 隐藏面板并调用一次
/// callBack_HideOver。子类可用 FadeIn/FadeOut、MoveIn/MoveOut、ScaleIn/ScaleOut 组出自己的
/// m_ShowInSequence/m_HideOutSequence（只建一次，之后 Restart）。
/// </summary>
public class DoTweenAnimationPanel : MonoBehaviour
{
    public delegate void Callback();

    /// <summary>
    /// 隐藏结束时调用一次，然后清空
    /// </summary>
    public Callback callBack_HideOver;

    protected Sequence m_ShowInSequence;
    protected Sequence m_HideOutSequence;

    protected bool m_IsVisible;
    protected bool m_Showing;
    public bool M_Showing
    {
        get { return m_Showing; }
        set { m_Showing = value; }
    }

    /// <summary>
    /// 淡出动画还在播
    /// </summary>
    public bool M_HidingOut
    {
        // False before the first HideOut, and false once the hide sequence has finished or is
        // paused.
        get { return m_HideOutSequence != null && m_HideOutSequence.IsPlaying(); }
    }

    /// <summary>
    /// 显示时的位置（MoveIn 移到这里）
    /// </summary>
    protected Vector3 startPot;
    /// <summary>
    /// 隐藏时的位置（MoveOut 移到这里）
    /// </summary>
    protected Vector3 endPot;

    /// <summary>
    /// The duration is used only when the sequence is first built; later calls restart it with its
    /// first length. The base class ignores arg.
    /// </summary>
    public virtual void ShowIn(float duration = 0.4f, object arg = null)
    {
        if (m_ShowInSequence == null)
        {
            m_ShowInSequence = DOTween.Sequence();
            m_ShowInSequence.Append(FadeIn(duration)).SetAutoKill(false).OnComplete(ShowOver);
        }
        else
        {
            m_ShowInSequence.Restart(true);
        }
        Util3D.SetItemVisible(this, true);
        m_IsVisible = true;
    }

    public virtual void HideOut(float duration = 0.4f)
    {
        if (m_HideOutSequence == null)
        {
            m_HideOutSequence = DOTween.Sequence();
            // OnComplete(HideOver) is where the animated hide makes the panel invisible; HideOut
            // itself leaves m_IsVisible true.
            m_HideOutSequence.Append(FadeOut(duration)).SetAutoKill(false).OnComplete(HideOver);
        }
        else
        {
            m_HideOutSequence.Restart(true);
        }
    }

    public virtual void ShowOver()
    {
    }

    public virtual void HideOver()
    {
        Util3D.SetItemVisible(this, false);
        m_IsVisible = false;
        if (callBack_HideOver != null)
        {
            // The callback is cleared before it runs, so a callback that sets a new
            // callBack_HideOver keeps that one for the next hide.
            Callback callback = callBack_HideOver;
            callBack_HideOver = null;
            callback();
        }
    }

    /// <summary>
    /// 返回键：true 屏蔽返回（面板自己关闭并离开面板栈）；false 直接返回
    /// </summary>
    public virtual bool IOnBackHide()
    {
        HideOut(0.4f);
        return true;
    }

    /// <summary>
    /// 返回时上层面板关闭，本面板重新露出
    /// </summary>
    public virtual void IOnBackShow()
    {
    }

    public virtual void OnClose()
    {
        HideOut(0.4f);
    }

    /// <summary>
    /// 立即隐藏，不播动画
    /// </summary>
    public virtual void ForceHide()
    {
        // Skips the tweens but still runs HideOver, so callBack_HideOver fires just as it does
        // after a fade-out.
        HideOver();
    }

    /// <summary>
    /// 下一个面板能否显示（显示动画未完时可返回 false）
    /// </summary>
    public virtual bool CanNextPanelShow()
    {
        return true;
    }

    /// <summary>
    /// 透明度从 0 到 1
    /// </summary>
    public Tweener FadeIn(float duration)
    {
        // Alpha is set to 0 when the tween is created, so the panel is already transparent before
        // the first tween update.
        SetAlpha(0f);
        return DOTween.To(GetAlpha, SetAlpha, 1f, duration);
    }

    public Tweener FadeOut(float duration)
    {
        return DOTween.To(GetAlpha, SetAlpha, 0f, duration);
    }

    public Tweener MoveIn(float duration)
    {
        return transform.DOLocalMove(startPot, duration);
    }

    public Tweener MoveOut(float duration)
    {
        return transform.DOLocalMove(endPot, duration);
    }

    public Tweener ScaleIn(float duration, Vector3 from, Vector3 to)
    {
        transform.localScale = from;
        return transform.DOScale(to, duration);
    }

    public Tweener ScaleOut(float duration, Vector3 from, Vector3 to)
    {
        transform.localScale = from;
        return transform.DOScale(to, duration);
    }

    /// <summary>
    /// The panel's alpha: its widget's or panel's (a UIPanel is added if it has neither).
    /// </summary>
    float GetAlpha()
    {
        return GetRect().alpha;
    }

    void SetAlpha(float alpha)
    {
        GetRect().alpha = alpha;
    }

    UIRect GetRect()
    {
        UIRect rect = GetComponent<UIRect>();
        if (rect == null)
        {
            // A UIPanel is added only when no UIRect (widget or panel) is found. From then on, the
            // added panel carries the alpha.
            rect = gameObject.AddComponent<UIPanel>();
        }
        return rect;
    }
}
