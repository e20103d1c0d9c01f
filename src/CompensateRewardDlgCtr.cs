/*
 * Shows a compensation reward dialog with a coin or gem icon, an amount and a fixed apology text.
 * SetInfos stores the reward, and ShowIn then plays a fade and scale-in sequence, makes the panel
 * visible and fills the labels from the stored values. The back key, the close handler and the
 * claim button all start HideOut. When HideOut finishes, HideOver hides the panel and runs the
 * pending hide callback once. Both sequences are built on first use with auto-kill off and are
 * restarted on later calls.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using DG.Tweening;

public class CompensateRewardDlgCtr : DoTweenAnimationPanel
{
    public UIButton claimButton;

    public GameObject content;

    #region 异常补偿界面
    /// <summary>
    /// 内容
    /// </summary>
    public UILabel dsp_Content_UILabel;

    /// <summary>
    /// 要异常补偿当游戏金币数量
    /// </summary>
    public UILabel bonusDsp_UILabel;

    public UISprite bonusIcon_UISrite;

    public UILabel bonusNum_UILabel;


    #endregion

    /// <summary>
    /// 0 selects the coin icon and 1 the gem icon; any other value leaves the icon as it was.
    /// </summary>
    private int bonusType;
    private int bonusNum;

    private Vector3 updateBtnPos1 = new Vector3(120, -4, 0);
    private Vector3 updateBtnPos2 = new Vector3(160, -4, 0);

    /// <summary>
    /// Starts the hide animation and returns true right away, before the hide has finished.
    /// </summary>
    public override bool IOnBackHide()
    {
        HideOut(0.5f);
        return true;
    }

    public void ShowIn(float duration = 0.5f)
    {
        // Content starts at half size, grows to 1.1 while the panel fades in, then settles back to
        // 1 over another 0.2 seconds.
        content.transform.localScale = Vector3.one * 0.5f;
        if (m_ShowInSequence == null)
        {
            m_ShowInSequence = DOTween.Sequence();
            m_ShowInSequence.Append(FadeIn(duration))
                .Join(content.transform.DOScale(1.1f, 0.2f))
                .Append(content.transform.DOScale(1f, 0.2f))
                .SetAutoKill(false)
                .OnComplete(ShowOver);
        }
        else
        {
            m_ShowInSequence.Restart();
        }
        Util3D.SetItemVisible(this, true);

        // UpdateUI reads bonusType and bonusNum, so SetInfos has to be called before ShowIn for
        // the dialog to show the right reward.
        UpdateUI();
        m_IsVisible = true;
    }

    public void HideOut(float duration)
    {
        if (m_HideOutSequence == null)
        {
            m_HideOutSequence = DOTween.Sequence();
            // Content pops to 1.1, then shrinks to 0.4 over 0.5 seconds while the fade-out runs
            // alongside; HideOver runs only when the whole sequence ends.
            m_HideOutSequence.Append(content.transform.DOScale(1.1f, 0.2f))
            .Append(content.transform.DOScale(0.4f, 0.5f)).Join(FadeOut(duration))
            .SetAutoKill(false)
            .OnComplete(HideOver);
        }
        else
        {
            m_HideOutSequence.Restart();
        }
    }

    public override void HideOver()
    {
        Util3D.SetItemVisible(this, false);
        m_IsVisible = false;
        // The callback is cleared after it runs, so it fires once per assignment.
        if (callBack_HideOver != null)
        {
            callBack_HideOver();
            callBack_HideOver = null;
        }

    }

    public void OnClose()
    {
        HideOut(0.5f);
        AudioManager.PlaySound_Btn();
    }

    private void OnEnable()
    {
        // Subscribed while enabled and removed in OnDisable, so repeated enable cycles never add a
        // second handler.
        EventDelegate.Add(claimButton.onClick, GetUpdateReward);
    }
    private void OnDisable()
    {
        EventDelegate.Remove(claimButton.onClick, GetUpdateReward);
    }

    public void GetUpdateReward()
    {
        AudioManager.PlaySound_Btn();
        HideOut(0.5f);
    }

    public void UpdateUI()
    {

        if (bonusType == 0)
        {
            SpriteName.SetSprite(bonusIcon_UISrite, SpriteName.COIN_BIG);
        }
        else if (bonusType == 1)
        {
            SpriteName.SetSprite(bonusIcon_UISrite, SpriteName.GEM_BIG);

        }
        // For example, bonusNum 50 shows "x50".
        bonusNum_UILabel.text = "x" + bonusNum;

        dsp_Content_UILabel.text = "It is sorry for the excepted interruption.";
    }

    public void SetInfos(int bonusType, int bonusNum)
    {
        this.bonusType = bonusType;
        this.bonusNum = bonusNum;
    }
}
