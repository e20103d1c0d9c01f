using UnityEngine;

/// <summary>
/// 按钮上的流光效果（材质动画），按钮不可用时关掉
/// </summary>
public class FlowLightEffect : MonoBehaviour
{
}
