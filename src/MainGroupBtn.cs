/*
 * A main-menu scroll entry that maps its numeric id to a menu action and forwards touch and drag
 * input to the shared scroll panel. Init and _Reset refresh its look. Entries 5, 6 and 3 are
 * always clickable. The others are enabled and drawn white only when the game is not in offline
 * play, and are tinted black otherwise.
 */
using UnityEngine;

/// <summary>
/// 主menu 的 item
/// </summary>
public class MainGroupBtn : ScrollItem
{ 
    /// <summary>
    /// These are compared with the inherited id field in OnDone and UpdateUI_BtnState; the values
    /// are ids, not list order.
    /// </summary>
    public const int EightBall1V1 = 0;      // 8球 1v1 id
    public const int EIGHTBALL_TOUR = 1;    // 8球巡回赛 id 
    public const int NINEBALL1V1 = 2;       // (9球 1v1) 对应6个中 第一个格子的 id
    public const int MOREGAME = 4;          // more game 
	public const int VSOFFLINE_8BALL = 5;
	public const int VSOFFLINE_9BALL = 6;

    public const int PUSH_BOWING = 3;       // 推桌子 id

    public MainGroupDragCtr mainGroupDragCtr;

    public UISprite bg_UISprite;    // 背景框

    public UISprite logo_UISprite;  // logo 图标

    public UISprite name_UISprite;  // 名字图标

    public UISprite light_UISprite;     // 选中闪烁图标

    public UIButton btn;            // 按钮

    public UISprite dsp_UISprite;   // 描述

    /// <summary>
    /// Starts false, so clicks and presses do nothing until UpdateUI_BtnState has run.
    /// </summary>
    private bool isEnable = false;  // 是否允许点击

    void Start() { }
    void Update() { }

    public void OnDone()
    {
        if (!isEnable)
            return;
        MenuPanelCtr menuPanelCtr = UIMgr2D.Instance().menuPanelCtr;
        // An id with no case triggers no menu action, but the button sound below still plays.
        switch (id)
        {
            case EightBall1V1:
                menuPanelCtr.On8Ball_1v1Mode();
                break;
            case MOREGAME:
                menuPanelCtr.OnMoreGame();
                break;
            case EIGHTBALL_TOUR:
                menuPanelCtr.On8Ball_TourMode();
                break;
            case NINEBALL1V1:
                menuPanelCtr.On9Ball_1v1Mode();
                break;
            case VSOFFLINE_8BALL:
                menuPanelCtr.OnPlayeMode_Offline_8Ball();
                break;
            case VSOFFLINE_9BALL:
                menuPanelCtr.OnPlayMode_Offline_9Ball();
                break;
            case PUSH_BOWING:
                menuPanelCtr.OnPushBowling();
				break;
        }
        AudioManager.PlaySound_Btn();
    }

    public void OnPress(bool state)
    {
        // Only press and release are gated; OnDrag still forwards drags from a disabled item, so
        // the list keeps scrolling.
        if (!isEnable)
            return;
        if (state)
        {
            TouchDown();
        }
        else
        {
            TouchUp();
        } 
    }

    void OnDrag(Vector2 delta)
    {
        mainGroupDragCtr.OnDrag(delta);
    }

    void TouchDown()
    {
        // The highlight is shown by scaling it to one and hidden by scaling it to zero.
        light_UISprite.transform.localScale = Vector3.one;
        mainGroupDragCtr.OnTouchDown();
    }


    void TouchUp()
    {
        light_UISprite.transform.localScale = Vector3.zero;
        mainGroupDragCtr.OnTouchUp();
    }

    /// <summary>
    /// 强制刷新
    /// </summary>
    public override void _Reset()
    {
        Init();
    }
     
    /// <summary>
    /// 初始化 item
    /// </summary>
    public override void Init()
    { 
        light_UISprite.transform.localScale = Vector3.zero;
        UpdateUI();
    }

    /// <summary>
    /// 刷新按钮状态
    /// </summary>
    public void UpdateUI_BtnState()
    {
        // 5, 6 and 3 are VSOFFLINE_8BALL, VSOFFLINE_9BALL and PUSH_BOWING; they stay clickable
        // even offline and return before any colour is touched.
        if (id == 5 || id == 6 || id == 3)
        {
            isEnable = true;
            return;
        }

        // Without a button component the remaining items keep their previous isEnable value.
        if (btn == null)
            return;

        bool val = !GameData.Instance().netData.playOnOffline;
        isEnable = val;
        btn.isEnabled = val;
        bg_UISprite.color = val ? Color.white : Color.black;    
        logo_UISprite.color = val ? Color.white : Color.black;    
        name_UISprite.color = val ? Color.white : Color.black;
        // The description sprite is optional, so it alone is checked for null before tinting.
        if (dsp_UISprite != null)
        {
            dsp_UISprite.color = val ? Color.white : Color.black;    
        }
    }

    /// <summary>
    /// 强制刷新
    /// </summary>
    public void UpdateUI()
    {
        UpdateUI_BtnState(); 
        UpdateUI_Other();
    }

    /// <summary>
    /// 推桌子 item 隐藏名字和描述
    /// </summary>
    public void UpdateUI_Other()
    {
        // Only the push item hides its name and description; nothing here shows them again for
        // other ids.
        if (id == PUSH_BOWING)
        {
            Util3D.SetItemVisible(name_UISprite, false);
            Util3D.SetItemVisible(dsp_UISprite, false);
        }
    }

}
