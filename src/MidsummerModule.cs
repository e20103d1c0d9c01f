/*
 * Keeps the festival activity's state. Create builds the model and hooks RequestData to the login
 * event, so each login asks for the festival content. The content reply sets the activity id, the
 * model and the entry flag, refreshes the menu, then raises OnReceiveData. Exchange replies for
 * that id update the entry and the coins and raise OnGetActivityExchange.
 */
using com.zenradex.proto;
using PeldeRia.VALVIVIO.Framework;
using SGF;

/// <summary>
/// 节日活动（仲夏）模块：登录后向服务器要活动数据，收到的数据放进 MidsummerModel，
/// 并发出 MidsummerEventsDef 的事件；Show 打开节日页面。
/// </summary>
public class MidsummerModule : BusinessModule
{
    private MidsummerModel _model;
    private int _festivalId = -1;
    /// <summary>
    /// 菜单上是否显示节日入口（活动时间到了页面关掉它）
    /// </summary>
    private bool _canShowFestival;

    /// <summary>
    /// 服务器给的活动 id（ActivityExchangeData/ActivityContentData 的 m_ActivityId）；收到数据前为 -1
    /// </summary>
    public int FestivalId
    {
        get { return _festivalId; }
    }

    public MidsummerModel Model
    {
        get { return _model; }
    }

    public bool CanShowFestival
    {
        get { return _canShowFestival; }
    }

    public override void Create(object args = null)
    {
        base.Create(args);

        _model = new MidsummerModel();
        GlobalEvent.onLoginSuccess += RequestData;
    }

    private void RequestData()
    {
        // A get for the festival type, with no ids or counts.
        NetMgr.Instance().HandleActivityContentRequest((int)eActivityContentOpeType.eActivityGet, (int)eActivityType.eActivityFestival, null, null);
    }

    public void SetCanShowFestival(bool canShow)
    {
        _canShowFestival = canShow;
    }

    /// <summary>
    /// 活动内容的回复（API_HANDLE_ACTIVITY_CONTENT_RESPONSE）：活动 id、结束时间、代币数、内容和兑换的进度
    /// </summary>
    public void OnResponse_ActivityContent(CCHandleActivityContentResponse res)
    {
        // NetMgr also sends this reply to EventModule and FestivalModule, so other activity types
        // are dropped here.
        if (res.ActivityType != (int)eActivityType.eActivityFestival)
        {
            return;
        }

        _festivalId = res.ActivityId;
        _model.EndTime = res.EndTime;
        _model.ContentDataItems.Clear();
        _model.ContentDataItems.AddRange(res.ContentDataItemsList);
        _model.ExchangeDataItems.Clear();
        _model.ExchangeDataItems.AddRange(res.ExchangeDataItemsList);
        _model.CoinNum = res.CoinNum;
        // Example: an end time that is already past gives false.
        _canShowFestival = res.EndTime > TimeUtil.CurrentTimeMills_Server();
        // May be missing when the reply comes before the menu scene.
        if (UIMgr2D.Instance())
        {
            UIMgr2D.Instance().UpdateUI_Menu();
        }

        this.Log("OnResponse_ActivityContent() festival {0}, coins {1}", _festivalId, _model.CoinNum);
        // Raised after the model is filled, so listeners read this reply's data.
        Event(MidsummerEventsDef.OnReceiveData).Invoke(res);
    }

    /// <summary>
    /// 兑换的回复（API_HANDLE_ACTIVITY_EXCHANGE_RESPONSE）：更新这一项的兑换次数；换到了东西就扣掉它的价格
    /// </summary>
    public void OnResponse_ActivityExchange(CCHandleActivityExchangeResponse res)
    {
        ActivityExchangeData data = ActivityExchangeData.GetDataById(res.ExchangeDataItem.Id);
        // Dropped unless the config row belongs to the current festival id, which is -1 before any
        // content reply.
        if (data == null || data.m_ActivityId != _festivalId)
        {
            return;
        }

        for (int i = 0; i < _model.ExchangeDataItems.Count; i++)
        {
            if (_model.ExchangeDataItems[i].Id == res.ExchangeDataItem.Id)
            {
                // Only replaces a matching entry; an id that is not in the list adds nothing.
                _model.ExchangeDataItems[i] = res.ExchangeDataItem;
            }
        }
        if (res.ItemsCount > 0)
        {
            // Example: 50 coins and a first cost of 20 leave 30.
            _model.CoinNum -= data.CostItems[0].Num;
        }

        Event(MidsummerEventsDef.OnGetActivityExchange).Invoke(res);
    }

    protected override void Show(object arg)
    {
        base.Show(arg);
        UIMgr2D.Instance().MidsummerView.ShowIn();
    }
}
