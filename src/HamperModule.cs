using PeldeRia.VALVIVIO.Framework;

/// <summary>
/// 美人鱼礼包模块（见礼包的 issue）：礼包的数据
/// </summary>
public class HamperModule : BusinessModule
{
    public HamperModel Model;
}
