/*
 * Wires the menu buttons and moves between the menu panels. Awake numbers the main cards and hides
 * every panel; Start, once UIMgr2D exists, binds the bottom and top bar buttons. Show puts the
 * main group at the bottom of the scene's panel stack, and each mode or list button hides that
 * group or pushes its own panel so the back button can close it. Starting a game or a found match
 * clears the stack and hands over to the play scene.
 */
using UnityEngine;

/// <summary>
/// 菜单面板：顶栏等
/// </summary>
public class MenuPanelCtr : MonoBehaviour
{
    public TopGroupCtr topGroupCtr;
    public UIPiggyBtn piggyBtn;
    public BottomGroupCtr bottomGroupCtr;
    public MenuMainGroupCtr menuMainGroupCtr;
    public EightBall1V1ModesCtr eightBall1V1ModesCtr;
    public EightBallTourModesCtr eightBallTourModesCtr;
    public NineBall1v1ModesGtr nineBall1v1ModesGtr;
    public OffLineModesCtr offLineModesCtr;

    /// <summary>
    /// 主菜单的卡片：mainGroupDragCtr 容器下的各项，名字为 "id_名称"
    /// </summary>
    static readonly string[] MAIN_CARD_NAMES = { "0_8Ball1v1", "1_8BallTour", "2_9Ball1v1", "3_Push", "4_MoreGame", "5_Offline8Ball", "6_Offline9Ball" };

    void Awake()
    {
        // 卡片的 id 和 onClick，返回按钮的 onClick
        Transform containerTf = menuMainGroupCtr.mainGroupDragCtr.containerTf;
        for (int i = 0; i < MAIN_CARD_NAMES.Length; i++)
        {
            // A card missing from the container makes Find return null, and the GetComponent call
            // then throws.
            MainGroupBtn card = containerTf.Find(MAIN_CARD_NAMES[i]).GetComponent<MainGroupBtn>();
            // The id is the array index, which matches the prefix in each name, 0 to 6.
            card.id = i;
            EventDelegate.Add(card.btn.onClick, card.OnDone);
        }
        // Goes through whichever scene controller is current, which is MenuSceneCtr.OnBack while
        // in the menu.
        EventDelegate.Add(bottomGroupCtr.backBtn.GetComponent<UIButton>().onClick, delegate() { GameMgr.Instance().M_CurSceneCtr.OnBack(); });
        // 三个对战模式面板各有自己的卡片面板
        eightBall1V1ModesCtr.vsGroupDragCtr = eightBall1V1ModesCtr.transform.Find("vsGroupDragCtr").GetComponent<VsGroupDragCtr>();
        eightBallTourModesCtr.vsGroupDragCtr = eightBallTourModesCtr.transform.Find("vsGroupDragCtr").GetComponent<VsGroupDragCtr>();
        nineBall1v1ModesGtr.vsGroupDragCtr = nineBall1v1ModesGtr.transform.Find("vsGroupDragCtr").GetComponent<VsGroupDragCtr>();

        // All five panels start hidden, and each is shown later through its ShowIn.
        DoTweenAnimationPanel[] panels = { menuMainGroupCtr, eightBall1V1ModesCtr, eightBallTourModesCtr, nineBall1v1ModesGtr, offLineModesCtr };
        for (int i = 0; i < panels.Length; i++)
        {
            Util3D.SetItemVisible(panels[i], false);
        }
    }

    /// <summary>
    /// 显示菜单面板，主菜单放在面板栈底：isShowMain 时显示，否则返回到它时才显示
    /// </summary>
    public void Show(bool isShowMain)
    {
        Util3D.SetItemVisible(this, true, false);
        // Pushed first, so MenuSceneCtr.OnBack can treat a stack of one as the main menu.
        GameMgr.Instance().M_MenuSceneCtr.AddPanel(menuMainGroupCtr);
        if (isShowMain)
        {
            menuMainGroupCtr.ShowIn(1f);
        }
    }

    /// <summary>
    /// 推桌子卡：不需要推广时去掉
    /// </summary>
    public void CheckPush()
    {
        menuMainGroupCtr.mainGroupDragCtr.CheckPushBtn();
    }

    public void On8Ball_1v1Mode()
    {
        // The main group hides while MenuSceneCtr inits, pushes and shows the chosen mode panel.
        menuMainGroupCtr.HideOut(1f);
        GameMgr.Instance().M_MenuSceneCtr.ShowEightBall1V1ModePanel();
    }

    public void On8Ball_TourMode()
    {
        menuMainGroupCtr.HideOut(1f);
        GameMgr.Instance().M_MenuSceneCtr.ShowEightBallTourModePanel();
    }

    public void On9Ball_1v1Mode()
    {
        menuMainGroupCtr.HideOut(1f);
        GameMgr.Instance().M_MenuSceneCtr.ShowNineBall1v1ModePanel();
    }

    public void OnPlayeMode_Offline_8Ball()
    {
        ShowOffLineModes(false);
    }

    public void OnPlayMode_Offline_9Ball()
    {
        ShowOffLineModes(true);
    }

    void ShowOffLineModes(bool isNineBall)
    {
        menuMainGroupCtr.HideOut(1f);
        GameMgr.Instance().M_MenuSceneCtr.AddPanel(offLineModesCtr);
        // isNineBall is kept on the panel, and StartOffLineGame later reads it back from there.
        offLineModesCtr.ShowIn(0.4f, isNineBall);
    }

    public void OnPlayMode_Offline_WithAI()
    {
        StartOffLineGame(true);
    }

    public void OnPlayMode_Offline_WithPlayer()
    {
        StartOffLineGame(false);
    }

    /// <summary>
    /// 关掉菜单，在球桌上开一局离线的（选中的球种）
    /// </summary>
    void StartOffLineGame(bool vsAI)
    {
        // The stack is emptied before play starts, so the back button has no menu panel left to
        // close.
        GameMgr.Instance().M_MenuSceneCtr.HideAllUI();
        Util3D.SetItemVisible(this, false, false);
        GameMgr.Instance().M_PlaySceneCtr.StartOffLineGame(offLineModesCtr.isNineBall, vsAI);
    }

    /// <summary>
    /// 匹配到了对手（服务器的 new match）：关掉等待和菜单，在球桌上和对手开一局网络对战
    /// </summary>
    public void OnResponse_NewMatch(com.zenradex.proto.CCNewMatchResponse res)
    {
        // Closes the net waiting dialog before the menu goes.
        UIMgr2D.Instance().dlgPanelCtr.NetWaiting.Hide();
        GameMgr.Instance().M_MenuSceneCtr.HideAllUI();
        Util3D.SetItemVisible(this, false, false);
        GameMgr.Instance().M_PlaySceneCtr.StartNetGame(res);
    }

    /// <summary>
    /// 推桌子：打开推广游戏的商店页
    /// </summary>
    public void OnPushBowling()
    {
        // Only the first package name is opened.
        Platform.OpenPushGame(Platform.PUSHGAME_PACKAGE_NAMES[0]);
    }

    /// <summary>
    /// 更多游戏：打开商店里的更多游戏，之后不再显示提示
    /// </summary>
    public void OnMoreGame()
    {
        GameData.Instance().settingData.isShowedMoreGame = true;
        menuMainGroupCtr.HideMoreGameTip();
        Platform.ShowMoreGame();
    }

    /// <summary>
    /// 排行榜：向服务器要排行榜；上周的榜单（依次世界、地区、联赛）有奖可领时显示它的结果，
    /// 否则打开排行榜
    /// </summary>
    public void OnRankShow()
    {
        // NetMgr.RankRequest stores the reply in rankData before this callback runs, so
        // CanGetReward sees this reply's data.
        NetMgr.Instance().RankRequest(delegate(com.zenradex.proto.CCRankResponse res)
        {
            int[] types = { Var.TYPE_WORLD, Var.TYPE_REGION, Var.TYPE_LEAGUE_LV };
            // World, then region, then league: the first one with a reward shows its result and
            // returns, so the board opens only when none has one.
            for (int i = 0; i < types.Length; i++)
            {
                if (GameData.Instance().netData.rankData.CanGetReward(types[i]))
                {
                    UIMgr2D.Instance().dlgPanelCtr.ShowRankResultDlg(types[i]);
                    return;
                }
            }
            RankGroupCtr rankGroupCtr = UIMgr2D.Instance().infPanelCtr.rankGroupCtr;
            GameMgr.Instance().M_MenuSceneCtr.AddPanel(rankGroupCtr);
            rankGroupCtr.ShowIn(0.5f);
        });
    }

    /// <summary>
    /// 每日奖励窗体
    /// </summary>
    public void OnDailyBounsShow()
    {
        DailyBounsDlgCtr dailyBounsDlgCtr = UIMgr2D.Instance().dlgPanelCtr.dailyBounsDlgCtr;
        // Pushed on the stack so the back button can close it.
        GameMgr.Instance().M_MenuSceneCtr.AddPanel(dailyBounsDlgCtr);
        dailyBounsDlgCtr.ShowIn(0.3f);
    }

    /// <summary>
    /// 底栏按钮（商店按钮打开金币商店）、好友按钮和顶栏的国家按钮的 onClick；
    /// 在 UIMgr2D 就绪之后
    /// </summary>
    void Start()
    {
        // Method groups such as ShowCoinDlg are bound to the dlgPanelCtr that exists now, while
        // the anonymous delegates look UIMgr2D up at each click.
        bottomGroupCtr.friendBtn.gameObject.AddComponent<UIFriendBtn>();
        EventDelegate.Add(bottomGroupCtr.friendBtn.onClick, delegate { UIMgr2D.Instance().FriendDlgCtr.ShowIn(0.5f); });
        EventDelegate.Add(bottomGroupCtr.ach_Btn.onClick, OnAchShow);
        EventDelegate.Add(bottomGroupCtr.rank_Btn.onClick, bottomGroupCtr.OnRank);
        EventDelegate.Add(bottomGroupCtr.shop_Btn.onClick, UIMgr2D.Instance().dlgPanelCtr.ShowCoinDlg);
        EventDelegate.Add(bottomGroupCtr.vipWelcomeBtn.onClick, UIMgr2D.Instance().dlgPanelCtr.ShowVipWelcomeDlg);
        // Asks ModuleManager to call Show on EventModule, since the modules are driven by method
        // name.
        EventDelegate.Add(bottomGroupCtr.dailyTask_Btn.onClick, delegate { PeldeRia.VALVIVIO.Framework.ModuleManager.Instance.SendMessage(PeldeRia.VALVIVIO.Framework.ModuleDef.EventModule, "Show", string.Empty); });
        // The country button is found by its child name under the top group.
        EventDelegate.Add(topGroupCtr.transform.Find("countryBtn").GetComponent<UIButton>().onClick, UIMgr2D.Instance().dlgPanelCtr.ShowChangeCountryDlg);
    }

    /// <summary>
    /// 成就列表
    /// </summary>
    public void OnAchShow()
    {
        AchGroupCtr achGroupCtr = UIMgr2D.Instance().infPanelCtr.achGroupCtr;
        // Pushed so the back button closes the list.
        GameMgr.Instance().M_MenuSceneCtr.AddPanel(achGroupCtr);
        achGroupCtr.ShowIn(0.5f);
    }
}
