using UnityEngine;

/// <summary>
/// 进球效果的界面（InfPanelCtr 的一部分；内容见菜单的 issue）
/// </summary>
public class PotEffectView : MonoBehaviour
{
}
