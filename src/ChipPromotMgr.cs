/*
 * Lazily created singleton; Init only logs that the promotions are loaded and keeps no state.
 */
using UnityEngine;

/// <summary>
/// 筹码促销：促销资源都加载完后 Init
/// </summary>
public class ChipPromotMgr
{
    static ChipPromotMgr g_Instance;

    public static ChipPromotMgr Instance
    {
        get
        {
            if (g_Instance == null)
            {
                g_Instance = new ChipPromotMgr();
            }
            return g_Instance;
        }
    }

    public void Init()
    {
        Debug.Log("[ChipPromotMgr] promotions loaded");
    }
}
