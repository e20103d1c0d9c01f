/*
 * Holds one reward entry (id, type, num, preNum, vipBet) and, through a lazily created singleton,
 * the shared pool of entries that RewardDlgCtr returns shown entries to.
 */
using UnityEngine;

public class RewardDlgData : IPoolable {
    public static RewardDlgData g_Instance;

    public ObjectPool<RewardDlgData> pool;
    public static RewardDlgData Instance() {
    if (g_Instance == null) {
        g_Instance = new RewardDlgData();
    }
    return g_Instance;
    }

    /// <summary>
    /// Only this constructor builds a pool; the singleton is created through it.
    /// </summary>
    public RewardDlgData() {
        InitPool();
    }
    public RewardDlgData(int id, int type, int num, int preNum, float vipBet) {
        this.id = id;
        this.type = type;
        this.num = num;
        this.vipBet = vipBet;
        this.preNum = preNum;
    }

    public int id
    {
        get;
        private set;
    }

    public int type
    {
        get;
        private set;
    }

    public int num
    {
        get;
        private set;
    }
    /// <summary>
    /// 以前vip等级
    /// </summary>
    public int preNum
    {
        get;
        private set;
    }

    public float vipBet
    {
        get;
        private set;
    }

    /// <summary>
    /// Refills a reused entry, since the property setters are private.
    /// </summary>
    public void Update(int id, int type, int num, int preNum, float vipBet)
    {
        this.id = id;
        this.type = type;
        this.num = num;
        this.vipBet = vipBet;
        this.preNum = preNum;
    }
    #region Pool
    public void InitPool()
    {
        pool = new ObjectPool<RewardDlgData>(4, 2);
        pool.NewObject = NewRewardDlgData;
        pool.Init();
    }

    /// <summary>
    /// Uses the five-argument constructor, which skips InitPool, so pooled entries do not each
    /// build a pool of their own.
    /// </summary>
    RewardDlgData NewRewardDlgData()
    {
        return new RewardDlgData(0, 0, 0, 0, 0);
    }

    public void IReset()
    {
    }

    public void IDestory()
    {
    }
    #endregion
}
