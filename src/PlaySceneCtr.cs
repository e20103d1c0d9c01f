using UnityEngine;

/// <summary>
/// 游戏场景控制器（与菜单在同一场景）
/// </summary>
public class PlaySceneCtr : SceneCtr
{
    public PoolCtr poolCtr;
    public BoxAnimationCtr boxAnimationCtr;

    /// <summary>
    /// 离线对战：成为当前场景，在球桌上开一局8球或9球，vsAI 时对手是电脑
    /// </summary>
    public void StartOffLineGame(bool isNineBall, bool vsAI)
    {
        GameMgr.Instance().M_CurSceneCtr = this;
        if (isNineBall)
        {
            poolCtr.StartNineBall(vsAI);
        }
        else
        {
            poolCtr.StartEightBall(vsAI);
        }
    }
}
