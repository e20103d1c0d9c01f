using PeldeRia.ConfigData;

/// <summary>
/// 对战模式表：8球1v1的id从0起，9球1v1从100起，8球巡回赛从200起
/// </summary>
public class VsModeData : ConfigDataEx<VsModeData>
{
    /// <summary>
    /// 报名费（金币）
    /// </summary>
    public int m_EntryFee;

    /// <summary>
    /// 奖金（金币）
    /// </summary>
    public int m_Reward;

    /// <summary>
    /// 规则，交给VSRule判断
    /// </summary>
    public int m_Rule;

    /// <summary>
    /// 解锁等级
    /// </summary>
    public int m_LockLv;

    public VsModeData() { }

    public VsModeData(string name) : base(name) { }

    /// <summary>
    /// 按m_Id查找，没有时为null
    /// </summary>
    public static VsModeData GetVsModeDataById(int id)
    {
        return GetDataById(id);
    }
}
