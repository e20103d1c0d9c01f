/// <summary>
/// 网络状态与服务器数据（不保存）
/// </summary>
public class NetData
{
    /// <summary>
    /// 离线游戏中
    /// </summary>
    public bool playOnOffline;

    /// <summary>
    /// 正在重连
    /// </summary>
    public bool isBackConnecting;

    public RankData rankData;

    public NetData()
    {
        rankData = new RankData();
    }
}
