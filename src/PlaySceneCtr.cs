/*
 * Runs a game on the pool table. It starts offline or network games and keeps the aim angle that
 * fine adjustment changes and Shoot uses. It also ends games after a delay and hands control back
 * to the menu scene controller. Start subscribes the play panel to PoolCtr's events, so UIMgr2D
 * must exist by then. Each game start resets aimAngle to 0 and enables poolCtr before the rule
 * starts.
 */
using UnityEngine;
using com.zenradex.proto;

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

    //	击球方向（弧度），开局时为 0（从母球指向球堆）
    float aimAngle;

    //	分出胜负后，回到菜单前的秒数
    const float GAME_OVER_TIME = 3f;

    /// <summary>
    /// Looked up on every access rather than stored.
    /// </summary>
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
        // A fresh PlayerData replaces any previous opponent, so no level or other fields carry
        // over from an earlier network game.
        GameData.Instance().poolData.opponentData = new PlayerData { name = vsAI ? Dsp.PLAY_OPPO : Dsp.PLAY_TWO };
        aimAngle = 0f;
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
    /// 网络对战：成为当前场景，对手（名字、等级）是服务器配的另一个玩家，球台是 RoomType（VsMode 的 id），
    /// CurPlayGameState.Turn 为 1 时自己开球
    /// </summary>
    public void StartNetGame(CCNewMatchResponse res)
    {
        // The existing opponent object is updated in place with name and level only; its other
        // fields keep their old values.
        PlayerData opponentData = GameData.Instance().poolData.opponentData;
        opponentData.name = res.OpponentInfo.Name;
        opponentData.lv = res.OpponentInfo.Lv;
        GameMgr.Instance().M_CurSceneCtr = this;
        aimAngle = 0f;
        poolCtr.enabled = true;
        // Turn 1 from the server is this player, so self breaks; any other value gives the break
        // to the opponent.
        poolCtr.StartNetGame(res.RoomType, res.CurPlayGameState.Turn == 1);
        PPanelCtr.Show();
    }

    /// <summary>
    /// 分出了胜负（网络对战对手离开时服务器强行结束）：对电脑和网络对战显示输赢（和好友对战只有规则的提示），
    /// 几秒后离开球桌回到菜单
    /// </summary>
    public void OnGameOver(bool win)
    {
        PoolData poolData = GameData.Instance().poolData;
        if (poolData.isOpponentAI || poolData.isNetVs)
        {
            PPanelCtr.OnTip(win ? Dsp.SELF_WIN : Dsp.SELF_LOSE);
        }
        // LeaveGame tests IsInPlay when it fires, so a leave the player already made during the 3
        // seconds is not repeated.
        Invoke("LeaveGame", GAME_OVER_TIME);
    }

    void LeaveGame()
    {
        if (GameMgr.Instance().IsInPlay())
        {
            UIMgr2D.Instance().dlgPanelCtr.leaveDlgCtr.Leave();
        }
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
        // The same key opens the leave dialog and, while it is showing, cancels it.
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
        // A disabled poolCtr gets no Update calls, and Shoot and FineAdjustCue refuse input from
        // now on.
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
        PoolData poolData = GameData.Instance().poolData;
        // State 1 is waiting for a shot; PoolCtr treats 2 as balls rolling. Against the AI or a
        // network opponent, player 1's turn is also refused.
        if (state.state != 1 || ((poolData.isOpponentAI || poolData.isNetVs) && state.currentPlayer == 1))
        {
            return false;
        }
        CameraSF.smoothPosition = false;
        // Example: a 50-pixel drag in y adds 0.05 rad, about 2.9 degrees. The angle is never
        // wrapped, so it can grow past 2π.
        aimAngle += delta.y * FINE_ADJUST_ANGLE;
        // The returned guideline length is not used here; the shot itself reads aimAngle later in
        // Shoot.
        poolCtr.Aim(aimAngle);
        return true;
    }

    /// <summary>
    /// 击球（力度条松开时）：沿击球方向，power（0..1）的力度；球桌不接受时（不是自己击球、球还在动、没有力度）false
    /// </summary>
    public bool Shoot(float power)
    {
        // Spin is always 0. A disabled table gives false without reaching Strike.
        return poolCtr.enabled && poolCtr.Strike(aimAngle, power, 0f, 0f);
    }
}
