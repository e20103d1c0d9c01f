/*
 * Video reward dialog that lists reward rows, marks the player's current one and counts down to
 * the next server reset. Update drives a one-second SimpleTimer that refreshes the countdown. When
 * the countdown hits zero, one GetVideoDataRequest is sent, guarded by syncData. SysnDataFinish
 * clears that guard and sets update_ui_flag, so the next Update rebuilds the rows. Every row's
 * video button closes the dialog and starts the video from HideOver.
 */
using DG.Tweening;
using UnityEngine;

public class MutilVideoDlgCtr : DoTweenAnimationPanel
{
    public UILabel title_UILabel;

    public GameObject contentDlg;
    


    
    public VipBadge vipBadge;

    public UILabel resetTimeLabel;

    public VideoRewardContentItemCtr[] itemCtrs;

    SimpleTimer timer;

    /// <summary>
    /// True while a refresh request is pending, so a zero countdown sends only one request until
    /// SysnDataFinish clears it.
    /// </summary>
    bool syncData = false;
    /// <summary>
    /// Set by SysnDataFinish and consumed by the next Update, which rebuilds the rows there.
    /// </summary>
    bool update_ui_flag = false;
    bool isVideoAvailable;

    int cur_id;

    

    

    public override bool IOnBackHide()
    {
        HideOut(0.5f);
        return true;
    }

    public void ShowIn(float duration)
    {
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
        Enter();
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

    void Start()
    {
        SetClickEvent();
    }

    void Update () {

        // The timer is created on the first Update and ticked on later ones.
        if (timer == null)
        {
            Init_Timer();
        }
        else
        {
            timer.Update();
        }

        if (update_ui_flag)
        {
            UpdateUI();
            update_ui_flag = false;
        }
	}

    void Init_Timer()
    {
        timer = new SimpleTimer(1f);
        timer.Delegate_OnTime = OnUpdateUILeftTime;
        timer.Restart(true);
    }

    void Enter()
    {
        // Both flags reset on every show, so a request left pending from an earlier show cannot
        // block a new one.
        syncData = false;
        update_ui_flag = false;

        UpdateUI();
        OnUpdateUILeftTime();
    }

    void OnUpdateUILeftTime()
    {
        long next_refresh_time = GameData.Instance().playerData.VideoData.next_refresh_time;
        // Milliseconds, as the /1000 below turns it into seconds; a past refresh time clamps to
        // zero.
        long time_left = next_refresh_time - TimeUtil.CurrentTimeMills_Server();
        if (time_left < 0)
        {
            time_left = 0;
        }

        if (time_left == 0 && !syncData)
        {
            syncData = true;
            NetMgr.Instance().GetVideoDataRequest();
        }

        // Example: 90500 ms left passes 90 seconds to the formatter.
        resetTimeLabel.text = "Reset In: " + TimeUtil.GetTimeString_hms(time_left/1000);
    }

    public void SysnDataFinish()
    {
        this.syncData = false;
        update_ui_flag = true;

        UIMgr2D.Instance().UpdateUI_Menu();
    }

    public void OnVideo()
    {
        GameMgr.Instance().M_CurSceneCtr.OnBack();
        // The video is queued for HideOver and runs once after the panel is hidden.
        callBack_HideOver = PlayVideo;
        AudioManager.PlaySound_Btn();
    }

    private void PlayVideo()
    {
        GameMgr.Instance().PlayVideo(isVideoAvailable);
    }

    public void UpdateUI()
    {
        isVideoAvailable = Platform.isVideoAvailable();
        cur_id = getCurId();
        for (int i=0;i< itemCtrs.Length;i++)
        {
            VideoRewardContentItemCtr itemCtr = itemCtrs[i];
            // Only the row at the player's nth index is current, and no row is when playing
            // offline.
            bool isCurItem = IsVideoBtnEnable && (i == cur_id);
            itemCtr.UpdateUI(isVideoAvailable, isCurItem);
        }
        vipBadge.UpdateUi(VipBadge.VipBadgeType.hour_video);
    }

    void SetClickEvent()
    {
        for (int i = 0; i < itemCtrs.Length; i++)
        {
            VideoRewardContentItemCtr itemCtr = itemCtrs[i];
            // All rows share one handler, so the row that was pressed makes no difference.
            itemCtr.videoBtn.Callback_Click = OnVideo;
        }
    }

    public bool IsVideoBtnEnable
    {
        get
        {
            return !(GameData.Instance().netData.playOnOffline);
        }
    }

    int getCurId()
    {
        VideoData data = GameData.Instance().playerData.VideoData;
        // The current row index comes straight from the player's video data.
        return data.nth;
    }
}
