using UnityEngine;

/// <summary>
/// 新手引导组（InfPanelCtr 的一部分）
/// </summary>
public class TutorialGroupCtr : MonoBehaviour
{
}
