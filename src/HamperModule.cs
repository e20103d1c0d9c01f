using PeldeRia.VALVIVIO.Framework;

/// <summary>
/// 美人鱼（hamper）业务模块：Model 为美人鱼数据
/// </summary>
public class HamperModule : BusinessModule
{
    private HamperModel _model;

    public HamperModel Model
    {
        get
        {
            return _model;
        }
    }
}
