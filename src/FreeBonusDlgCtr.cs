/*
 * Reward dialog for hourly and video bonuses. ShowIn scales the content in, and Enter sets the
 * title and VIP badge by request type and puts the dialog into a waiting state.
 * OnResponse_GetFreeReward later fills in the result from the server response. On success it shows
 * the item icon, a message built from the item count and, for chips, a coin effect; on failure it
 * shows a fixed reason. In both cases the video button then appears, disabled when playing
 * offline, otherwise marked by ad availability. Pressing it closes the dialog and plays the video
 * from HideOver through callBack_HideOver.
 */
using DG.Tweening;
using com.zenradex.proto;
using UnityEngine;

public class FreeBonusDlgCtr : DoTweenAnimationPanel
{
    public UILabel title_UILabel;

    public GameObject contentDlg;

    public UILabel operation_UILabel;//操作提示

    public UILabel faileReason_UILabel;
    public UIWidget resultContent;
    public UISprite itemIcon_UISprite;
    public UILabel success_UILabel;
    public UILabel getMore_UILabel;
    public GameObject loadingIcon;
    public VideoBtn videoBtn;
    public VipBadge vipBadge;
    public VipRewardNumCtr vipRewardNumCtr;
    /// <summary>
    /// Cached by UpdateVideoBtnState and passed to GameMgr.PlayVideo when the video button is used.
    /// </summary>
    private bool isVideoAvailable;

    public override bool IOnBackHide()
    {
        HideOut(0.5f);
        return true;
    }

    public void ShowIn(float duration, int type)
    {
        // Same half-scale reset and pop-in as the other dialogs, so a restarted sequence starts
        // from one size.
        contentDlg.transform.localScale = Vector3.one * 0.5f;
        if (null == m_ShowInSequence)
        {
            m_ShowInSequence = DOTween.Sequence();

            m_ShowInSequence.Append(FadeIn(duration)).Join(contentDlg.transform.DOScale(1.1f, 0.2f)).Append(contentDlg.transform.DOScale(1.0f, 0.2f)).SetAutoKill(false).OnComplete(ShowOver);
        }
        else 
        {
            m_ShowInSequence.Restart(true);
        }

        Util3D.SetItemVisible(this, true);
        // Enter runs before m_IsVisible is set; the response handler checks that flag.
        Enter(type);
        m_IsVisible = true;
    }

    public void HideOut(float duration)
    {
        if (null == m_HideOutSequence)
        {
            m_HideOutSequence = DOTween.Sequence();
            m_HideOutSequence.Append(contentDlg.transform.DOScale(1.1f, 0.2f)).Append(contentDlg.transform.DOScale(0.4f, 0.5f))
                  .Join(FadeOut(duration)).SetAutoKill(false).OnComplete(HideOver);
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
        if (callBack_HideOver != null)
        {
            callBack_HideOver();
            callBack_HideOver = null;
        }
    }

    public void OnClose()
    {
        GameMgr.Instance().M_CurSceneCtr.OnBack();
        AudioManager.PlaySound_Btn();
    }

    public void OnVideo()
    {
        GameMgr.Instance().M_CurSceneCtr.OnBack();
        // The video is queued for HideOver, so it starts once the panel has been hidden, and only
        // once.
        callBack_HideOver = PlayVideo;
        AudioManager.PlaySound_Btn();
    }

    private void PlayVideo()
    {
        GameMgr.Instance().PlayVideo(isVideoAvailable);
    }

    public void UpdateUI()
    {
    }

    private void Enter(int operationType)
    {
        // Falls back to a child lookup when the inspector references are not assigned.
        if (vipBadge == null)
        {
            vipBadge = GetComponentInChildren<VipBadge>();
        }

        if (vipRewardNumCtr == null)
        {
            vipRewardNumCtr = GetComponentInChildren<VipRewardNumCtr>();
        }

        // Any other type leaves the title and text from the previous show in place.
        switch (operationType)
        {
            case CCGetRewardRequest.Type.HOURLY:
                title_UILabel.text = "HOURLY BONUS";
                operation_UILabel.text = "Getting Reward...";
                vipBadge.UpdateUi(VipBadge.VipBadgeType.hour);
                break;
            case CCGetRewardRequest.Type.VIDEO:
                title_UILabel.text = "VIDEO REWARDS";
                operation_UILabel.text = "Getting Reward...";
                vipBadge.UpdateUi(VipBadge.VipBadgeType.hour_video);
                break;
        }

        // Waiting state: only the operation text shows; failure text, result, video button and VIP
        // numbers stay hidden until a response arrives.
        Util3D.SetItemVisible(operation_UILabel, true);

        Util3D.SetItemVisible(faileReason_UILabel, false);

        Util3D.SetItemVisible(resultContent, false);

        Util3D.SetItemVisible(videoBtn, false);

        Util3D.SetItemVisible(vipRewardNumCtr, false);

        // Reassigned on each show so the button always routes to OnVideo.
        videoBtn.Callback_Click = OnVideo;
    }

    public void OnResponse_GetFreeReward(CCGetRewardResponse res)
    {
        // Cleared on every response, even when the dialog is no longer visible.
        Var.HAS_VIDEO_BONUS = false;
        // A late response after the dialog closed updates nothing else.
        if (!m_IsVisible)
            return;

        int result = res.Result;
        if (result == CCGetRewardResponse.ResultCode.SUCCESSFUL)
        {
            Util3D.SetItemVisible(operation_UILabel, false);
            UpdateIcon(
                            res.Item.Id,
                            res.Item.Type,
                            res.Item.Num,
                            res.Item.PreNum,
                            res.Item.VipBet);

            if (res.Type == CCGetRewardRequest.Type.HOURLY)
            {
                int num = res.Item.Num;
                // Example: Num 500 gives "Welcome back, you have earned 500 CHIPS!".
                success_UILabel.text = "Welcome back, you have earned [num] CHIPS!".Replace("[num]", "" + num);
                getMore_UILabel.text = "Come back in one hour for more free CHIPS or watch a video to get more right now.";
			}
			else if (res.Type == CCGetRewardRequest.Type.VIDEO)
            {
                int num = res.Item.Num;
                if (res.Item.Type == CCGetRewardResponse.ItemParam.Type.CHIP)
                {
                    success_UILabel.text = "You have earned [num] CHIPS!".Replace("[num]", "" + num);
                }
                else if (res.Item.Type == CCGetRewardResponse.ItemParam.Type.GOLD)
                {
                    success_UILabel.text = "You have earned [num] Gold Bars!".Replace("[num]", "" + num);
                }
                else
                {
                    // Item types other than chip and gold get no success message.
                    success_UILabel.text = string.Empty;
                }
                getMore_UILabel.text = "For watching a video!";
            }

            // The coin effect plays for chip rewards from either hourly or video requests.
            if (res.Item.Type == CCGetRewardResponse.ItemParam.Type.CHIP)
            {
                UIMgr2D.Instance().effectPanelCtr.ShowCoinEffect();
            }
        }
        else 
        {
            operation_UILabel.text = "Get Reward Failed!";
            faileReason_UILabel.text = "Request is invalid.";
            Util3D.SetItemVisible(faileReason_UILabel, true);
        }
        // Shown after success or failure, so the player can always try a video next.
        Util3D.SetItemVisible(videoBtn, true);
        
        Util3D.SetItemVisible(loadingIcon, false);
        
        UIMgr2D.Instance().UpdateUI_Out();

        UpdateVideoBtnState();
    }

    /// <summary>
    /// Only chip and gold set the icon; other types keep the sprite from before.
    /// </summary>
    private void UpdateIcon(int id, int type, int num, int preNum, float vipBet)
    {
        switch (type)
        {
            case CCGetRewardResponse.ItemParam.Type.CHIP:
                SpriteName.UpdateUISpriteName_B(type, id, itemIcon_UISprite);
                SpriteName.UpdateSpriteOriginalSize(itemIcon_UISprite);
                break;
            case CCGetRewardResponse.ItemParam.Type.GOLD:
                SpriteName.UpdateUISpriteName_B(type, id, itemIcon_UISprite);
                SpriteName.UpdateSpriteOriginalSize(itemIcon_UISprite);
                break;
        }

        Util3D.SetItemVisible(resultContent, true);

        // Example: Num 3 shows the VIP breakdown from preNum and vipBet; Num 1, or any month-card
        // reward, hides it.
        if (num > 1 && type != CCGetRewardResponse.ItemParam.Type.MONTH_CARD)
        {
            Util3D.SetItemVisible(vipRewardNumCtr, true);
            vipRewardNumCtr.UpdateUi(preNum, vipBet, num);
        }
        else
        {
            Util3D.SetItemVisible(vipRewardNumCtr, false);
        }

        Util3D.SetItemVisible(loadingIcon, false);
    }

    private void UpdateVideoBtnState()
    {
        isVideoAvailable = Platform.isVideoAvailable();
        // Offline play disables the button outright; online it is marked available or not by
        // current video availability.
        if (!IsVideoBtnEnable)
        {
            videoBtn.SetEnable(IsVideoBtnEnable);
        }
        else
        {
            videoBtn.SetAvailable(isVideoAvailable);
        }
        videoBtn.UpdateUI();
    }

    public bool IsVideoBtnEnable
    {
        get
        {
            // True unless the player is in offline play.
            return !(GameData.Instance().netData.playOnOffline);
        }
    }
}
