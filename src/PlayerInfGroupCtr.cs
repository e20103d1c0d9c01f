using UnityEngine;

/// <summary>
/// 玩家信息组（InfPanelCtr 的一部分；内容见菜单的 issue）
/// </summary>
public class PlayerInfGroupCtr : DoTweenAnimationPanel
{
}
