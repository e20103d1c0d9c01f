/*
 * Drives the bottom button bar: whether the online-only buttons work, which of the back and
 * setting buttons shows, and the achievement tip and shop glow. Each state is read fresh from
 * GameData's netData.playOnOffline on every call rather than cached. Show and ShowOffline make the
 * bar visible and then run UpdateUI, which sets the button states before the tip and glow; Hide
 * only moves the bar.
 */
using UnityEngine;

public class BottomGroupCtr : DoTweenAnimationPanel
{
    public GameObject videoBtn;
    public GameObject backBtn;
    public GameObject settingBtn;
    
    public UISprite dailyTaskTip_UISprite;
    public UISprite achTip_UISprite;
    public UIButton dailyTask_Btn;
    public UIButton rank_Btn;
    public UIButton ach_Btn;
    public UIButton shop_Btn;
    public UIButton friendBtn;
    public UIButton mailBtn;
    public GameObject shop_effect;
    public UIHamperBtn hamperBtn;
    public UIButton vipWelcomeBtn;

    /// <summary>
    /// 游玩信息状态改变时
    /// 更新按钮可选状态
    /// </summary>
    public void UpateUI_BtnState()
    {
        // When playing offline every online button below is disabled; the hamper button is hidden
        // instead, through its own Show.
        bool enable = !GameData.Instance().netData.playOnOffline;
        dailyTask_Btn.isEnabled = enable;
        rank_Btn.isEnabled = enable;
        ach_Btn.isEnabled = enable;
        shop_Btn.isEnabled = enable;
        friendBtn.isEnabled = enable;
        mailBtn.isEnabled = enable;
        hamperBtn.Show(enable);
        vipWelcomeBtn.isEnabled = enable;
    }
    
    public void Show( bool backBtnVisible )
    {
        Util3D.SetItemVisible( this, true );
        SetBackBtnVisible( backBtnVisible );
        // The setting button is active only when the back button is hidden, so after Show exactly
        // one of the two is shown.
        settingBtn.gameObject.SetActiveRecursively( !backBtnVisible );
        m_IsVisible = true;
        UpdateUI();
    }
    public void Hide()
    {
        m_IsVisible = false;
        // Hiding only parks the bar at endPot; the object itself stays active.
        transform.localPosition = endPot;
    }
    public void ShowOffline()
    {
        Util3D.SetItemVisible( this, true );
        SetBackBtnVisible( false );
        settingBtn.gameObject.SetActiveRecursively( true );
        m_IsVisible = true;
        // Unlike Show, this also snaps the bar to startPot and always shows the setting button
        // instead of the back button.
        transform.localPosition = startPot;
        UpdateUI();
    }

    void SetBackBtnVisible( bool visible )
    {
        Util3D.SetItemVisible( backBtn, visible );
        UpdateUI_TipAndEffect();
    }



    /// <summary>
    /// Raises the rank event.
    /// </summary>
    public void OnRank(){
        UIMgr2D.Instance().menuPanelCtr.OnRankShow();
    }

    public void UpdateUI_TipAndEffect()
    {
        UpdateUI_Tip();
        UpdateUI_Effect();
    }
    
    public void UpdateUI_Tip()
    {
        bool show = AchievementMgr.Instance().HaveRewardAchItem();
        // The tip needs both a claimable achievement reward and online play.
        Util3D.SetItemVisible( achTip_UISprite, show && IsEnable );
    }

    /// <summary>
    /// 更新提示光效( shop 上的黄色光效 )
	/// 在页面中Shop按钮是可见的时候才显示黄色光效
    /// </summary>
    public void UpdateUI_Effect()
    {
		// The glow appears only online and only while the shop button's object is active.
		bool show = IsEnable && shop_Btn.gameObject.active;
        Util3D.SetItemVisible( this.shop_effect, show );
    }

	public void UpdateUI()
	{
		UpateUI_BtnState();
		UpdateUI_TipAndEffect();
	}

	public void UpdateUI_Out()
	{
		UpateUI_BtnState();
		UpdateUI_TipAndEffect();
		
	}
    
    public bool IsEnable
    {
        get{
            return !GameData.Instance().netData.playOnOffline;
        }
    }
    
}
