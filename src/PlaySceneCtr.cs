using UnityEngine;

/// <summary>
/// 游戏场景控制器（与菜单在同一场景）
/// </summary>
public class PlaySceneCtr : SceneCtr
{
    public PoolCtr poolCtr;
    public BoxAnimationCtr boxAnimationCtr;
}
