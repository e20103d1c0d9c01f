/// <summary>
/// 礼包奖励的物品类型（PackRewardItem）和节日兑换项的物品类型（MidsummerTaskItem）；数值同 Var.ITEM_TYPE_*，Var 里没有的取未用的数
/// </summary>
public enum ItemType
{
    IT_COIN = Var.ITEM_TYPE_COIN,
    IT_GEM = Var.ITEM_TYPE_GEM,
    IT_FREESPIN = Var.ITEM_TYPE_PLAY_SPIN,
    IT_PROB = Var.ITEM_TYPE_BOX,
    IT_MATCH_STAR = 500,
    IT_SOCK = Var.FESTIVAL_ITEM_TYPE_COIN,
    IT_ALPHABET = Var.FESTIVAL_ITEM_TYPE_ALPHABET,
    /// <summary>
    /// IT_COIN and COIN have the same value, so they compare equal and one switch cannot list both
    /// as cases.
    /// </summary>
    COIN = Var.ITEM_TYPE_COIN,
    TABLE = Var.ITEM_TYPE_TABLE,
    PROP = 501,
    FUNCTION = 502,
}
