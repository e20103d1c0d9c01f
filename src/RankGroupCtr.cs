using UnityEngine;

/// <summary>
/// 排行榜组（InfPanelCtr 的一部分；内容见菜单的 issue）
/// </summary>
public class RankGroupCtr : DoTweenAnimationPanel
{
    public void Init()
    {
    }
}
