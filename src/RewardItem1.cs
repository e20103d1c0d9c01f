/*
 * Converts reply items (CCItemEx) into display rewards, one per item in the same order. Each Num
 * is cast to int.
 */
using System.Collections.Generic;
using com.zenradex.proto;

/// <summary>
/// 显示用的奖励物品，由服务器回复里的物品转来
/// </summary>
public class RewardItem1 : RewardItemModel
{
    public RewardItem1(int type, int id, int num) : base(type, id, num)
    {
    }

    public static List<RewardItem1> ConvertFrom(IList<CCItemEx> items)
    {
        List<RewardItem1> rewards = new List<RewardItem1>(items.Count);
        for (int i = 0; i < items.Count; i++)
        {
            rewards.Add(new RewardItem1(items[i].Type, items[i].Id, (int)items[i].Num));
        }
        return rewards;
    }
}
