/*
 * Holds reward rows keyed by league level and board type, with a linear lookup that finds the
 * first row for a given pair.
 */
using PeldeRia.ConfigData;

/// <summary>
/// 周排行奖励表：同一联赛等级与榜单类型的行按名次（从0起）连续排列，m_Id为行号
/// </summary>
public class WeekRankRewardData : ConfigDataEx<WeekRankRewardData>
{
    public int m_LeagueLv;

    /// <summary>
    /// 榜单：1世界，2地区，4联赛
    /// </summary>
    public int m_Type;

    public int m_RewardType;

    public int m_Reward;

    public WeekRankRewardData() { }

    public WeekRankRewardData(string name) : base(name) { }

    /// <summary>
    /// 该联赛等级与榜单第一名那一行的m_Id；没有时为-1
    /// </summary>
    public static int GetId(int leagueLv, int type)
    {
        // Scans datas in array order and returns at the first row that matches both fields. Later
        // rows for the same pair are never reached.
        for (int i = 0; i < datas.Length; i++)
        {
            if (datas[i].m_LeagueLv == leagueLv && datas[i].m_Type == type)
            {
                return datas[i].m_Id;
            }
        }
        return -1;
    }
}
