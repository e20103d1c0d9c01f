/// <summary>
/// 成就管理
/// </summary>
public class AchievementMgr
{
    static AchievementMgr g_Instance;

    public static AchievementMgr Instance()
    {
        if (g_Instance == null)
        {
            g_Instance = new AchievementMgr();
        }
        return g_Instance;
    }

    /// <summary>
    /// 有没有达成目标、奖励还没领的成就。成就进度还没有记录（AchData 为空），所以没有
    /// </summary>
    public bool HaveRewardAchItem()
    {
        return false;
    }
}
