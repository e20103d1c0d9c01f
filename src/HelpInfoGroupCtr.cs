using UnityEngine;

/// <summary>
/// 游戏中的帮助提示（微调、加塞、对手状态、聊天、离开：Var.HELP_*）
/// </summary>
public class HelpInfoGroupCtr : MonoBehaviour
{
    /// <summary>
    /// 玩家用了提示所说的功能：提示关闭
    /// </summary>
    public void HandleCurTip(int helpId)
    {
        Util3D.SetItemVisible(this, false);
    }
}
