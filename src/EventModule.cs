/*
 * Keeps the client's event-activity data. On login it asks the server for the normal event's
 * content. Each matching response updates an EventModel with redeem progress, daily-task progress
 * and win-count tiers, then raises OnUpdateRedeemOrDaily. Show opens the content view, reading
 * from that model, on either one event's redeem list or the daily reward page.
 */
using com.zenradex.proto;
using PeldeRia.VALVIVIO.Framework;
using SGF;

/// <summary>
/// 活动模块：登录后向服务器要当前活动的数据，放进 EventModel（兑换项和每日任务的进度、赢局数所在的挡位），
/// 每次收到数据发 OnUpdateRedeemOrDaily；Show 打开活动内容页。
/// </summary>
public class EventModule : BusinessModule
{
    private EventModel _model;

    /// <summary>
    /// 收到第一份数据前为 null
    /// </summary>
    public EventModel Model
    {
        get { return _model; }
    }

    public override void Create(object args = null)
    {
        base.Create(args);

        // The handler stays subscribed, so the data is requested again on every login success.
        GlobalEvent.onLoginSuccess += RequestData;
    }

    private void RequestData()
    {
        NetMgr.Instance().HandleActivityContentRequest((int)eActivityContentOpeType.eActivityGet, (int)eActivityType.eActivityNormalEvent, null, null);
    }

    /// <summary>
    /// 活动内容的回复（取数据和兑换都回这个）：模型第一次按表建好，之后每次更新进度
    /// </summary>
    public void OnResponse_ActivityContent(CCHandleActivityContentResponse res)
    {
        if (res.ActivityType != (int)eActivityType.eActivityNormalEvent)
        {
            return;
        }

        // The daily tasks are built once from the EventDailyTaskData table, all starting at 0, and
        // are only updated afterwards.
        if (_model == null)
        {
            _model = new EventModel();
            for (int i = 0; i < EventDailyTaskData.datas.Length; i++)
            {
                _model.DailyTaskItemModels.Add(new DailyTaskItemModel(EventDailyTaskData.datas[i], 0));
            }
        }

        EventItemModel eventItemModel;
        // An activity's item is created the first time its id is seen, from the EventData table
        // and the response's start and end times. Later responses reuse that item.
        if (!_model.EventItemModelsDict.TryGetValue(res.ActivityId, out eventItemModel))
        {
            EventData data = EventData.GetDataById(res.ActivityId);
            eventItemModel = new EventItemModel(data.m_Id, data.m_Type, data.m_Name, data.m_Des, res.StartTime, res.EndTime, data.GetRewardsData(), false);
            eventItemModel.CanShow = true;
            _model.EventItemModelsDict.Add(data.m_Id, eventItemModel);
        }

        // Content items are replaced, not merged, so the model holds exactly the last response's
        // list.
        _model.ContentDataItems.Clear();
        _model.ContentDataItems.AddRange(res.ContentDataItemsList);
        for (int i = 0; i < res.ContentDataItemsCount; i++)
        {
            CCActivityContentDataItem item = res.GetContentDataItems(i);
            eventItemModel.UpdateRedeem(item.Id, item.DoneTimes, item.Rewarded);
            // Each item id is checked against every daily task, and any task with the same id is
            // updated.
            for (int j = 0; j < _model.DailyTaskItemModels.Count; j++)
            {
                if (_model.DailyTaskItemModels[j].Id == item.Id)
                {
                    _model.DailyTaskItemModels[j].Update(item.DoneTimes, item.Rewarded);
                }
            }
        }

        UpdateTiers(res.WinCnt);

        this.Log("OnResponse_ActivityContent() event {0}, wins {1}", res.ActivityId, res.WinCnt);
        Event(EventModuleEventsDef.OnUpdateRedeemOrDaily).Invoke(res);
    }

    /// <summary>
    /// 挡位按顺序接着排：每挡从上一挡的目标开始；当前挡是赢局数还没到目标的第一挡（都到了就是最后一挡）
    /// </summary>
    private void UpdateTiers(int winCnt)
    {
        _model.WinCnt = winCnt;
        _model.CurrTierModel = null;
        // Example with tier maxima 5, 10 and 20 and 7 wins: tier 0 spans 0 to 5 at progress 5.
        // Tier 1 spans 5 to 10 at progress 7 and becomes current. Tier 2 spans 10 to 20 and is
        // held at its base, 10. With 25 wins every tier is full and the last one is current; with
        // no tiers, CurrTierModel stays null.
        int baseProgress = 0;
        for (int i = 0; i < _model.TierModels.Count; i++)
        {
            TierModel tier = _model.TierModels[i];
            tier.BaseProgress = baseProgress;
            tier.Progress = winCnt < baseProgress ? baseProgress : (winCnt > tier.MaxProgress ? tier.MaxProgress : winCnt);
            baseProgress = tier.MaxProgress;
            if (_model.CurrTierModel == null && (winCnt < tier.MaxProgress || i == _model.TierModels.Count - 1))
            {
                _model.CurrTierModel = tier;
            }
        }
    }

    /// <summary>
    /// arg 为活动 id 时显示这个活动的兑换项，否则显示每日奖励（赢局挡位和每日任务）
    /// </summary>
    protected override void Show(object arg)
    {
        base.Show(arg);

        EventContentView view = UIMgr2D.Instance().EventContentView;
        Util3D.SetItemVisible(view, true);
        if (arg is int)
        {
            view.InitEvent(_model.EventItemModelsDict[(int)arg]);
        }
        else
        {
            view.InitDailyReward(_model.CurrTierModel, _model.DailyTaskItemModels);
        }
    }
}
