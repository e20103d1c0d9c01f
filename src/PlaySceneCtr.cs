using UnityEngine;

/// <summary>
/// 游戏场景控制器（与菜单在同一场景）
/// </summary>
public class PlaySceneCtr : SceneCtr
{
    public PoolCtr poolCtr;
    public BoxAnimationCtr boxAnimationCtr;
    public CameraSmoothFollow CameraSF;

    //	微调一下击球方向转的弧度（拖动 1 像素）
    const float FINE_ADJUST_ANGLE = 0.001f;

    //	击球方向（弧度）
    float aimAngle;

    public PlayPanelCtr PPanelCtr
    {
        get
        {
            return UIMgr2D.Instance().playPanelCtr;
        }
    }

    /// <summary>
    /// 球桌的提示、进球和换人显示在游戏面板上
    /// </summary>
    void Start()
    {
        poolCtr.onTip += PPanelCtr.OnTip;
        poolCtr.onPotBall += PPanelCtr.OnPotBall;
        poolCtr.onTurn += PPanelCtr.OnTurn;
    }

    /// <summary>
    /// 离线对战：成为当前场景，在球桌上开一局8球或9球，vsAI 时对手是电脑
    /// </summary>
    public void StartOffLineGame(bool isNineBall, bool vsAI)
    {
        GameMgr.Instance().M_CurSceneCtr = this;
        poolCtr.enabled = true;
        if (isNineBall)
        {
            poolCtr.StartNineBall(vsAI);
        }
        else
        {
            poolCtr.StartEightBall(vsAI);
        }
        PPanelCtr.Show();
    }

    /// <summary>
    /// 返回键：有面板时关闭栈顶面板，否则打开或关闭离开窗体
    /// </summary>
    public override void OnBack()
    {
        if (m_Panels.Count > 0)
        {
            base.OnBack();
            return;
        }
        LeaveDlgCtr leaveDlgCtr = UIMgr2D.Instance().dlgPanelCtr.leaveDlgCtr;
        if (leaveDlgCtr.gameObject.activeSelf)
        {
            leaveDlgCtr.OnCancle();
        }
        else
        {
            leaveDlgCtr.OnShow();
        }
    }

    /// <summary>
    /// 回到菜单：球桌停下，游戏面板收起，菜单成为当前场景（M_EnterShowBasePanel 时显示主菜单）
    /// </summary>
    public void OnBack2Menu()
    {
        poolCtr.enabled = false;
        PPanelCtr.Hide();
        MenuSceneCtr menuSceneCtr = GameMgr.Instance().M_MenuSceneCtr;
        GameMgr.Instance().M_CurSceneCtr = menuSceneCtr;
        UIMgr2D.Instance().UpdateUI_Out();
        menuSceneCtr.MPanelCtr.Show(menuSceneCtr.M_EnterShowBasePanel);
    }

    /// <summary>
    /// 微调击球方向：自己击球时方向随拖动的 y 转一点，相机直接跟上（松开时 FineAdjustDirCtr 恢复平滑）。
    /// 不是自己击球时 false
    /// </summary>
    public bool FineAdjustCue(Vector2 delta)
    {
        PoolTable table = poolCtr.Table;
        if (table == null || !poolCtr.enabled)
        {
            return false;
        }
        RoundState state = table.getRoundState();
        if (state.state != 1 || (GameData.Instance().poolData.isOpponentAI && state.currentPlayer == 1))
        {
            return false;
        }
        CameraSF.smoothPosition = false;
        aimAngle += delta.y * FINE_ADJUST_ANGLE;
        poolCtr.Aim(aimAngle);
        return true;
    }

    /// <summary>
    /// 击球（力度条松开时）：沿击球方向，power（0..1）的力度；球桌不接受时（不是自己击球、球还在动、没有力度）false
    /// </summary>
    public bool Shoot(float power)
    {
        return poolCtr.enabled && poolCtr.Strike(aimAngle, power, 0f, 0f);
    }
}
