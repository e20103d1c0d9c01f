using UnityEngine;

/// <summary>
/// 新手引导组（InfPanelCtr 的一部分；内容见菜单的 issue）
/// </summary>
public class TutorialGroupCtr : MonoBehaviour
{
}
