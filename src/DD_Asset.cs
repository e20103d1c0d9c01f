/// <summary>
/// 玩家拥有的资产记录（球杆、球桌、宝箱、碎片）的基类
/// </summary>
public class DD_Asset
{
    public int id;

    public DD_Asset()
    { }
}
