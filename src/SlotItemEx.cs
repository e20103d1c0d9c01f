/*
 * Shows one slot prize. UpdateUI stores the SlotData and sets the small icon and "x" plus count.
 * Type, SubId and AwardNum read the stored data, so Init or UpdateUI must run before them.
 */
using UnityEngine;

/// <summary>
/// 转盘上的一格：一个奖品（转盘表的一行）的图标和数量
/// </summary>
public class SlotItemEx : MonoBehaviour
{
    /// <summary>
    /// 奖品类型，数值同 Var.ITEM_TYPE_*（转盘表的 m_Type）
    /// </summary>
    public enum ItemType
    {
        Coin = Var.ITEM_TYPE_COIN,
        Gem = Var.ITEM_TYPE_GEM,
        Box = Var.ITEM_TYPE_BOX,
        /// <summary>
        /// 球杆碎片
        /// </summary>
        Cue = Var.ITEM_TYPE_FRAGMENT,
    }

    public UISprite icon_UISprite;
    public UILabel num_UILabel;

    SlotData data;

    public ItemType Type
    {
        // The cast does not fail. An m_Type not listed in ItemType simply gives an unnamed enum
        // value.
        get { return (ItemType)data.m_Type; }
    }

    public int SubId
    {
        get { return data.m_SubId; }
    }

    /// <summary>
    /// 奖品数量（没有加倍）
    /// </summary>
    public int AwardNum
    {
        get { return data.m_Num; }
    }

    public void Init(SlotData data)
    {
        UpdateUI(data);
    }

    public void UpdateUI(SlotData data)
    {
        this.data = data;
        SpriteName.UpdateUISpriteName(data.m_Type, data.m_SubId, icon_UISprite);
        num_UILabel.text = "x" + data.m_Num;
    }
}
