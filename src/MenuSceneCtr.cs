/*
 * Runs the menu scene through the panel stack m_Panels that it inherits from SceneCtr. Start makes
 * it the current scene, so the back button reaches OnBack here, and shows the menu with the main
 * group at the bottom of the stack. OnBack, the Show methods and HideAllUI then pop, push and
 * clear that stack.
 */
using UnityEngine;

/// <summary>
/// 菜单场景控制器：进入时成为当前场景，显示菜单；离线时重连。
/// </summary>
public class MenuSceneCtr : SceneCtr
{
    /// <summary>
    /// 回到菜单时显示主面板
    /// </summary>
    public bool M_EnterShowBasePanel { get; set; }

    public MenuPanelCtr MPanelCtr
    {
        get
        {
            return UIMgr2D.Instance().menuPanelCtr;
        }
    }

    void Start()
    {
        // 游戏里没有新手引导：进了菜单，新玩家就不在引导中（登录时的 Facebook 名字已用上）
        GameData.Instance().settingData.isTutorialOver = true;
        // Set before the menu shows, because the back button's delegate reads it.
        GameMgr.Instance().M_CurSceneCtr = this;
        UIMgr2D.Instance().infPanelCtr.Init();
        UIMgr2D.Instance().UpdateUI_Out();
        MPanelCtr.Show(false);
        MPanelCtr.menuMainGroupCtr.FirstShowIn(1f);
    }

    /// <summary>
    /// 返回键：在主菜单（栈里只剩它）时打开或关闭退出窗体，否则关闭栈顶面板
    /// </summary>
    public override void OnBack()
    {
        // More than one means a panel sits above the main group.
        if (m_Panels.Count > 1)
        {
            base.OnBack();
            return;
        }
        ExitDlgCtr exitDlgCtr = UIMgr2D.Instance().dlgPanelCtr.exitDlgCtr;
        // A second back press closes the open exit dialog instead of opening it again.
        if (exitDlgCtr.gameObject.activeSelf)
        {
            exitDlgCtr.IOnBackHide();
        }
        else
        {
            exitDlgCtr.ShowIn(0.5f, false);
        }
    }

    public void ShowEightBall1V1ModePanel()
    {
        EightBall1V1ModesCtr panel = MPanelCtr.eightBall1V1ModesCtr;
        panel.Init();
        AddPanel(panel);
        panel.ShowIn(1f);
    }

    public void ShowEightBallTourModePanel()
    {
        EightBallTourModesCtr panel = MPanelCtr.eightBallTourModesCtr;
        panel.Init();
        AddPanel(panel);
        panel.ShowIn(1f);
    }

    public void ShowNineBall1v1ModePanel()
    {
        NineBall1v1ModesGtr panel = MPanelCtr.nineBall1v1ModesGtr;
        panel.Init();
        AddPanel(panel);
        panel.ShowIn(1f);
    }

    /// <summary>
    /// 关闭面板栈里所有的面板
    /// </summary>
    public void HideAllUI()
    {
        // Top first, then the list is emptied so that no hidden panel stays on the stack.
        for (int i = m_Panels.Count - 1; i >= 0; i--)
        {
            m_Panels[i].ForceHide();
        }
        m_Panels.Clear();
    }

    /// <summary>
    /// 离线游戏中重新连接、登录；连接按钮在连接时显示 "Connecting..."，成功后隐藏
    /// </summary>
    public void OffLine_Reconnect()
    {
        NetData netData = GameData.Instance().netData;
        netData.isBackConnecting = true;
        UIMgr2D.Instance().UpdateUI_Out();

        new LoginManager().Login(delegate(bool success)
        {
            // Cleared whatever the login result, so the button leaves its connecting state either
            // way.
            netData.isBackConnecting = false;
            UIMgr2D.Instance().UpdateUI_Out();
        });
    }

    public void OnOffLine_Reconnect()
    {
        OffLine_Reconnect();
    }
}
