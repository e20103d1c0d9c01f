/*
 * Shows a level-up reward dialog. ShowIn sets the content to half scale, then plays a pop-in
 * sequence that fades in while growing, makes the panel visible and fills the labels from player
 * data and bonus constants. HideOut plays a grow-then-shrink sequence with a fade, ending in
 * HideOver, which hides the panel and runs the hide callback once. The claim button is wired while
 * the panel is enabled. Claiming hides the dialog, opens the operation response dialog and sends
 * the reward request.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

public class LevelUpDlgCtr : DoTweenAnimationPanel
{
    public UIButton claimButton;
    public GameObject content;
    public UILabel levelLabel;
    public UISprite bonusIcon_UISrite;
    public UILabel bonusNum_UILabel;
    public UILabel vipPointNumLabel;
    private Vector3 updateBtnPos1 = new Vector3(120, -4, 0);
    private Vector3 updateBtnPos2 = new Vector3(160, -4, 0);


    public override bool IOnBackHide()
    {
        HideOut(0.5f);
        return true;
    }

    public void ShowIn(float duration = 0.5f)
    {
        // Sets the starting scale that the pop-in grows from on every show.
        content.transform.localScale = Vector3.one * 0.5f;

        // The sequence is built once and kept with SetAutoKill(false), so later shows only Restart
        // it; the duration argument only matters on the first build.
        if (m_ShowInSequence == null)
        {
            m_ShowInSequence = DG.Tweening.DOTween.Sequence();
            // Join runs the 0.2 s growth to 1.1 alongside the fade, then the 0.2 s settle to 1
            // follows.
            m_ShowInSequence.Append(FadeIn(duration))
                .Join(content.transform.DOScale(1.1f, 0.2f)).Append(content.transform.DOScale(1f, 0.2f))
                .SetAutoKill(false)
                .OnComplete(ShowOver);
        }
        else 
        {
            m_ShowInSequence.Restart();
        }
        Util3D.SetItemVisible(this, true);

        UpdateUI();

        m_IsVisible = true;
    }
    public void HideOut(float duration)
    {

        if (m_HideOutSequence == null)
        {
            m_HideOutSequence = DG.Tweening.DOTween.Sequence();
            // The content grows to 1.1 in 0.2 s, then shrinks to 0.4 in 0.5 s, and the joined fade
            // runs alongside that shrink step.
            m_HideOutSequence.Append(content.transform.DOScale(1.1f, 0.2f)).Append(content.transform.DOScale(0.4f, 0.5f))
                .Join(FadeOut(duration)).SetAutoKill(false).OnComplete(HideOver);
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
        if (callBack_HideOver != null)
        {
            // The callback runs and is then cleared, so each one fires for a single hide only.
            callBack_HideOver();
            callBack_HideOver = null;
        }
    }
    public void OnClose()
    {
        HideOut(0.5f);
        AudioManager.PlaySound_Btn();
    }

    void OnEnable()
    {
        // Adding here and removing in OnDisable keeps the claim handler attached only while the
        // panel is enabled.
        EventDelegate.Add(claimButton.onClick, GetUpdateReward);
    }
    void OnDisable()
    {
        EventDelegate.Remove(claimButton.onClick, GetUpdateReward);
    }

    /// <summary>
    /// Claims the level-up reward from the server; its result shows in the operation dialog.
    /// </summary>
    public void GetUpdateReward()
    {
        AudioManager.PlaySound_Btn();
        HideOut(0.5f);
        UIMgr2D.Instance().dlgPanelCtr.ShowOperationgResponseDlg(Var.OPERATION_GET_FREE_REWARD);
        NetMgr.Instance().GetRewardRequest(Var.ID_REWARD_TYPE_LEVEL_UP);
    }

    public void UpdateUI()
    {
        levelLabel.text = "[b]LEVEL " + GameData.Instance().playerData.lv;

        // Any bonus type other than 0 or 1 leaves the icon sprite as it was.
        if (Var.LEVEL_UP_BONUS_TYPE == 0)
        {
            SpriteName.SetSprite(bonusIcon_UISrite, SpriteName.COIN_BIG);
        }
        else if (Var.LEVEL_UP_BONUS_TYPE == 1)
        {
            SpriteName.SetSprite(bonusIcon_UISrite, SpriteName.GEM_BIG);
        }

        bonusNum_UILabel.text = "x " + Var.LEVEL_UPBONUS_NUM;

        // VIP points are floor((lv + 20) / 20) * 2 + 8. For example, level 1 gives floor(1.05) =
        // 1, so 10 points; level 40 gives 3, so 14 points.
        vipPointNumLabel.text = "x " + ((Mathf.FloorToInt((GameData.Instance().playerData.lv + 20) / 20.0f)) * 2 + 8);
    }
}
