/// <summary>
/// 成就管理：成就表的每一行一个成就，进度和领奖状态存在 GameData.achData 中
/// </summary>
public class AchievementMgr
{
    /// <summary>
    /// 拥有球杆数的成就
    /// </summary>
    static readonly int[] OWN_CUE_ACH_IDS = { 0, 5 };

    /// <summary>
    /// Count of achievement table rows, set on each ReInit; it stays 0 until the first Instance()
    /// call.
    /// </summary>
    public static int NUM = 0;

    static AchievementMgr g_Instance;

    public Achievement[] achs;

    public static AchievementMgr Instance()
    {
        // Built lazily on first use, and filled from the saved data as it is at that moment.
        if (g_Instance == null)
        {
            g_Instance = new AchievementMgr();
            g_Instance.ReInit();
        }
        return g_Instance;
    }

    /// <summary>
    /// 按成就表（重新）建立成就
    /// </summary>
    public void ReInit()
    {
        // Rebuilds achs from scratch, one entry per table row in table order; call it again after
        // the table or the saved AchData changes, because existing Achievement objects keep their
        // old values.
        AchData achData = GameData.Instance().achData;
        AchievementData[] datas = AchievementData.datas;
        NUM = datas.Length;
        achs = new Achievement[NUM];
        for (int i = 0; i < NUM; i++)
        {
            int num, state;
            // TryGetValue leaves 0 when an id has no saved entry, so a new achievement starts at
            // progress 0 and state 0 (not rewarded).
            achData.nums.TryGetValue(datas[i].m_Id, out num);
            achData.states.TryGetValue(datas[i].m_Id, out state);
            achs[i] = new Achievement(datas[i], num, state);
        }
    }

    public Achievement GetAchById(int id)
    {
        for (int i = 0; i < achs.Length; i++)
        {
            if (achs[i].Id == id)
            {
                return achs[i];
            }
        }
        return null;
    }

    /// <summary>
    /// 拥有数的成就：进度为现在拥有的数量
    /// </summary>
    public void CheckOwnNum()
    {
        // Sets rather than adds: progress becomes the current cue count, so losing a cue can lower
        // it.
        int cueNum = GameData.Instance().assetData.cues.Count;
        for (int i = 0; i < OWN_CUE_ACH_IDS.Length; i++)
        {
            Achievement ach = GetAchById(OWN_CUE_ACH_IDS[i]);
            if (ach != null)
            {
                SetNum(ach, cueNum);
            }
        }
    }

    /// <summary>
    /// 成就 id 的进度加 num
    /// </summary>
    public void CheckUnlock(int id, int num)
    {
        Achievement ach = GetAchById(id);
        if (ach != null)
        {
            // Adds to the current progress; an id not in the table is ignored.
            SetNum(ach, ach.Num + num);
        }
    }

    void SetNum(Achievement ach, int num)
    {
        // Writes both the live object and the saved dictionary so the two stay in step.
        ach.Num = num;
        GameData.Instance().achData.nums[ach.Id] = num;
    }

    /// <summary>
    /// 领奖成功（服务器返回后）
    /// </summary>
    public void SetState(int id, int state)
    {
        Achievement ach = GetAchById(id);
        if (ach != null)
        {
            ach.State = state;
            GameData.Instance().achData.states[id] = state;
        }
    }

    /// <summary>
    /// 第一个可领奖的成就在 achs 中的序号，没有时为 -1
    /// </summary>
    public int GetFirstRewardAchId()
    {
        // Scans in table order; the first entry whose progress has reached its target and that is
        // not yet rewarded wins.
        for (int i = 0; i < achs.Length; i++)
        {
            if (achs[i].IsUnLocked)
            {
                return i;
            }
        }
        return -1;
    }

    public bool HaveRewardAchItem()
    {
        return GetFirstRewardAchId() != -1;
    }
}
