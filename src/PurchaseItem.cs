/*
 * Shows one shop entry looked up by id in PurchaseItemData, with the big icon, "x" plus count and
 * "$" plus price. A click plays the button sound and passes the id to DealMgr billing.
 */
using UnityEngine;

/// <summary>
/// 商店里的一项（purchaseItem 表按行号）：图标、数量、价格；点击用钱购买
/// </summary>
public class PurchaseItem : MonoBehaviour
{
    public UISprite icon_UISprite;
    public UILabel num_UILabel;
    public UILabel price_UILabel;

    int id;

    public void Init(int id)
    {
        this.id = id;
    }

    /// <summary>
    /// Init must run first, because the data is looked up by the stored id.
    /// </summary>
    public void UpdateUI()
    {
        PurchaseItemData data = PurchaseItemData.GetPurchaseItemDataById(id);
        SpriteName.UpdateUISpriteName_B(data.m_Type, data.m_SubId, icon_UISprite);
        num_UILabel.text = "x" + data.m_Num;
        price_UILabel.text = "$" + data.m_Price;
        Util3D.SetItemVisible(this, true);
    }

    void OnClick()
    {
        AudioManager.PlaySound_Btn();
        DealMgr.Instance().Billing(id);
    }
}
