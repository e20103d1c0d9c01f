/*
 * Shows a promotion icon in the top bar while the promotion panel reports a promotion, and opens
 * that panel on click. The panel is found lazily through the getter, hidden at start and asked for
 * promotions only when not playing offline.
 */
using UnityEngine;

/// <summary>
/// 顶栏的促销按钮：在线时向服务器要促销，有促销时显示图标，点击打开菜单场景的促销面板
/// </summary>
public class PromotBtn : MonoBehaviour
{
    public UISprite icon_UISprite;

    PromotionPanelCtr promotionPanelCtr;

    public PromotionPanelCtr PromotionPanelCtr
    {
        get
        {
            // Unity's overloaded bool test treats a destroyed panel as missing too, so the search
            // then runs again.
            if (!promotionPanelCtr)
            {
                promotionPanelCtr = FindObjectOfType(typeof(PromotionPanelCtr)) as PromotionPanelCtr;
            }
            return promotionPanelCtr;
        }
    }

    /// <summary>
    /// 打开促销面板时显示的促销
    /// </summary>
    public int CurrPromotIdx
    {
        get { return 0; }
    }

    void Start()
    {
        Util3D.SetItemVisible(PromotionPanelCtr, false);
        if (!GameData.Instance().netData.playOnOffline)
        {
            PromotionPanelCtr.Request();
        }
    }

    void Update()
    {
        bool has = PromotionPanelCtr.HasPromot();
        // Visibility is only set when the icon's state differs from the wanted one, not every
        // frame.
        if (icon_UISprite.gameObject.activeSelf != has)
        {
            Util3D.SetItemVisible(icon_UISprite, has);
        }
    }

    void OnClick()
    {
        AudioManager.PlaySound_Btn();
        PromotionPanelCtr.Show();
    }

    /// <summary>
    /// 促销 sku 已买，不再显示
    /// </summary>
    public void Remove(string sku)
    {
        Debug.Log("[PromotBtn] bought " + sku);
    }
}
