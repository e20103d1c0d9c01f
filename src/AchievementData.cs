/*
 * One achievement table row, kept in the shared datas array that AchievementMgr reads to build
 * each Achievement.
 */
using PeldeRia.ConfigData;

/// <summary>
/// 成就表；描述中的[num]显示为目标数，m_Lv 为星级（0-3）
/// </summary>
public class AchievementData : ConfigDataEx<AchievementData>
{
    public string m_Name;

    public string m_Des;

    public int m_Lv;

    public int m_TargetNum;

    public int m_RewardType;

    public int m_RewardNum;

    public AchievementData() { }

    public AchievementData(string name) : base(name) { }
}
