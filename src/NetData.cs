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

    /// <summary>
    /// 巡回赛各房间的玩家（服务器的 API_TOUR_STATE_RESPONSE）
    /// </summary>
    public TourData tourData;

    public NetData()
    {
        rankData = new RankData();
        tourData = new TourData();
    }
}
