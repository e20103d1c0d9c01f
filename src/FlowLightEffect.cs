using UnityEngine;

/// <summary>
/// 按钮上的流光效果（开关用 enabled）
/// </summary>
public class FlowLightEffect : MonoBehaviour
{
}
