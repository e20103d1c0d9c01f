/// <summary>
/// 活动商品（价格表 ActivityGoodsPriceConfig 的物品）的类型
/// </summary>
public enum GoodsType
{
    /// <summary>
    /// 节日字母（Var.FESTIVAL_ITEM_TYPE_ALPHABET）
    /// </summary>
    EnFestivalTask = Var.FESTIVAL_ITEM_TYPE_ALPHABET,
}
