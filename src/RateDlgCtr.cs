/*
 * Pops up a rating prompt that scales and fades in, and scales and fades out when any button is
 * pressed. Choosing to rate defers the platform rating call through callBack_HideOver until the
 * hide animation has finished.
 */
using UnityEngine;
using DG.Tweening;

public class RateDlgCtr : DoTweenAnimationPanel
{
    public GameObject content;
    
    public UILabel dsp_Title_UILabel;
    public UILabel dsp_Content_UILabel;
 
    /// <summary>
    /// 返回事件
    /// </summary>
    /// <returns>true,屏蔽返回; false,直接返回</returns>
    public override bool IOnBackHide()
    {
        HideOut(.5f);
        return true;
    }
    public override void ShowIn(float duration = 0.4f, object arg = null)
    {
        // Starts at half size; the sequence fades in while growing to 1.1, then settles to 1.
        content.transform.localScale = Vector3.one * 0.5f;

        if (m_ShowInSequence == null)
        {
            m_ShowInSequence = DOTween.Sequence();
            m_ShowInSequence.Append(FadeIn(duration)).Join(content.transform.DOScale(1.1f, 0.2f)).Append(content.transform.DOScale(1f, 0.2f)).SetAutoKill(false).OnComplete(ShowOver);
        }
        else
        {
            m_ShowInSequence.Restart(true);
        }

        Util3D.SetItemVisible(this, true);

        m_IsVisible = true;
    }

    public void HideOut(float duration)
    {
        if (m_HideOutSequence == null)
        {
            m_HideOutSequence = DOTween.Sequence();
            // Grows to 1.1 over 0.2 seconds, then shrinks to 0.4 over 0.5 seconds while the
            // fade-out runs alongside the shrink.
            m_HideOutSequence.Append(content.transform.DOScale(1.1f, 0.2f)).Append(content.transform.DOScale(0.4f, 0.5f)).Join(FadeOut(duration)).SetAutoKill(false).OnComplete(this.HideOver);
        }
        else
        {
            m_HideOutSequence.Restart(true);
        }
    }
    public override void HideOver()
    {
        Util3D.SetItemVisible(this, false);

        m_IsVisible = false;

        // The callback is cleared after one call so that a later close does not run it again.
        if (callBack_HideOver != null)
        {
            callBack_HideOver();
            callBack_HideOver = null;
        }
    }
    public void OnClose()
    {
        HideOut(.5f);
        AudioManager.PlaySound_Btn();
    }
    public void OnRate()
    {
        HideOut(.5f);

        // Assigned after HideOut has started; HideOver runs it once the hide sequence completes,
        // so the rating opens after the dialog has gone.
        callBack_HideOver = Rate;

        AudioManager.PlaySound_Btn();
    }
    public void OnLater()
    {
        HideOut(.5f);

        AudioManager.PlaySound_Btn();
    }
    void Rate()
    {
        Platform.Rating();

        GameData.Instance().settingData.isRated = true;
    }
    public void UpdateUI()
    {
        dsp_Title_UILabel.text = "Enjoy Pool 3D?";
        dsp_Content_UILabel.text = "5-star rating from you help us provide free updates!";
    }
}
