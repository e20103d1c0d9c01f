using UnityEngine;

/// <summary>
/// 按钮上的流光效果（材质动画）；只用它的 enabled 开关
/// </summary>
public class FlowLightEffect : MonoBehaviour
{
}
