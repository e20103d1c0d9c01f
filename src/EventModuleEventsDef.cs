/// <summary>
/// Event name strings passed to ModuleManager's Event lookup for the event module; EventContentView
/// subscribes through OnUpdateRedeemOrDaily.
/// </summary>
public class EventModuleEventsDef
{
    public static readonly string OnUpdateCost = "OnUpdateCost";
    public static readonly string OnUpdateGoods = "OnUpdateGoods";
    public static readonly string OnRefreshDailyTask = "OnRefreshDailyTask";
    public static readonly string OnUpdateRedeemOrDaily = "OnUpdateRedeemOrDaily";
    public static readonly string OnCloseView = "OnCloseView";
}
