using System.Collections.Generic;
using com.zenradex.proto;

/// <summary>
/// 节日（集字母）活动的数据：代币、结束时间、兑换和内容进度（同仲夏活动），再加字母
/// </summary>
public class FestivalModel : MidsummerModel
{
    /// <summary>
    /// 字母 id（Var.ALPHABET_*）到字母
    /// </summary>
    public Dictionary<int, string> LetterIdDict = new Dictionary<int, string>();

    /// <summary>
    /// 有过的字母（类型 FESTIVAL_ITEM_TYPE_ALPHABET），按字母 id；用完的留着，数量为 0
    /// </summary>
    public Dictionary<int, CCItem> LetterItemsDict = new Dictionary<int, CCItem>();
}
