using UnityEngine;

/// <summary>
/// 进球效果的界面（InfPanelCtr 的一部分）
/// </summary>
public class PotEffectView : MonoBehaviour
{
}
