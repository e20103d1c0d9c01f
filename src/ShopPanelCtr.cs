using UnityEngine;

/// <summary>
/// 商店面板
/// </summary>
public class ShopPanelCtr : MonoBehaviour
{
    public ShopGroupCtr shopGroupCtr;
}
