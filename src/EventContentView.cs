/*
 * Drives one content panel that shows one of three sections: an event's redeemable items, daily
 * rewards (a tier plus daily tasks), or a list of coming-soon events. InitEvent takes pooled
 * UIEventItem objects, stacks them vertically, subscribes once to the event module's
 * OnUpdateRedeemOrDaily event and fills the info and period labels. OnRedeem remembers the given
 * item, shows a network-wait panel and sends a redeem request for that item's Id. OnItemUpdated,
 * the listener, hides the wait panel, refreshes every item and logs the reward for the remembered
 * item. The listener is removed when the object is destroyed.
 */
using System.Collections.Generic;
using com.zenradex.proto;
using DG.Tweening;
using PeldeRia.VALVIVIO.Framework;
using SGF;
using UnityEngine;

public class EventContentView : MonoBehaviour
{
    public UILabel infoLabel;
    public UILabel periodLabel;
    public UIScrollView scrollView;

    public Transform itemParent;

    public GameObject dailyRewardsObj;
    public GameObject eventObj;
    public GameObject comingSoonObj;

    public UITierItemOfEvent eventTier;
    public DailyTaskView dailyTaskView;

    /// <summary>
    /// The pooled items currently shown, in display order; cleared and refilled on each InitEvent.
    /// </summary>
    public List<UIEventItem> items;
    private EventItemModel _eventItemModel;

    /// <summary>
    /// Negative, so each item starts 10 units before the previous one ends and neighbours overlap
    /// slightly; see LayoutItems.
    /// </summary>
    private readonly int Padding = -10;
    private readonly int StartPosY = 0;

    /// <summary>
    /// Keeps the listener from being added twice when InitEvent runs repeatedly, and lets
    /// UnregisterEvents remove it only if it was added.
    /// </summary>
    private bool _eventsRegistered;

    /// <summary>
    /// Item whose redeem request is pending: set by OnRedeem, and logged and cleared by
    /// OnItemUpdated or cleared by InitEvent.
    /// </summary>
    private UIEventItem _redeemingItem;

    private TierModel _tierModel;
    private List<DailyTaskItemModel> _dailyTaskItemModels;

    public UILabel[] comingSoonInfoLabels;
    public UILabel[] comingSoonPeriodLabels;

    public void InitEvent(EventItemModel model)
    {
        _eventItemModel = model;

        // Each Init method turns on its own section and turns off the other two, so only one is
        // visible.
        dailyRewardsObj.SetActiveRecursively(false);
        eventObj.SetActiveRecursively(true);
        comingSoonObj.SetActiveRecursively(false);

        InitItems();
        RegisterEvents();
        UpdateUi();
        scrollView.ResetPosition();

        _redeemingItem = null;
    }

    private void InitItems()
    {
        if (items == null)
        {
            items = new List<UIEventItem>();
        }

        // Objects from an earlier InitEvent go back to the pools before the list is cleared and
        // refilled, so reopening reuses them.
        ObjectPoolManager.Instance.ResetAll<UIRewardItem>();
        ObjectPoolManager.Instance.ResetAll<UIEventItem>();
        items.Clear();

        for (int i = 0; i < _eventItemModel.RedeemItemModels.Count; i++)
        {
            EventRedeemItemModel model = _eventItemModel.RedeemItemModels[i];
            UIEventItem item = ObjectPoolManager.Instance.GetObject<UIEventItem>();
            // If the pool returns no object that model is skipped, so items can end up shorter
            // than RedeemItemModels.
            if (item)
            {
                item.transform.parent = itemParent;
                item.gameObject.SetActiveRecursively(true);
                item.name = "UIEventItem" + i;
                // Scale and position are reset after reparenting; LayoutItems sets the final
                // position.
                item.transform.localScale = Vector3.one;
                item.transform.localPosition = Vector3.zero;
                item.Init(model, this);
                items.Add(item);
            }
        }

        LayoutItems();
    }

    private void LayoutItems()
    {
        if (items == null)
        {
            return;
        }

        for (int i = 0; i < items.Count; i++)
        {
            UIEventItem item = items[i];
            UIWidget widget = item.GetComponent<UIWidget>();
            // Each item's centre is half a height below StartPosY, then moves down by height plus
            // Padding per index; with height 100, item 0 sits at -50 and item 1 at -140.
            Vector3 postion = new Vector3(0, StartPosY - widget.height / 2 - i * (widget.height + Padding), 0);
            item.transform.localPosition = postion;
        }
    }

    protected virtual void RegisterEvents()
    {
        if (_eventsRegistered)
        {
            return;
        }
        _eventsRegistered = true;
        ModuleManager.Instance.Event(ModuleDef.EventModule, EventModuleEventsDef.OnUpdateRedeemOrDaily).AddListener(OnItemUpdated);
    }

    protected virtual void UnregisterEvents()
    {
        if (!_eventsRegistered)
        {
            return;
        }
        _eventsRegistered = false;
        ModuleManager.Instance.Event(ModuleDef.EventModule, EventModuleEventsDef.OnUpdateRedeemOrDaily).RemoveListener(OnItemUpdated);
    }

    private void OnDestroy()
    {
        UnregisterEvents();
    }

    public void OnRedeem(UIEventItem item)
    {
        this.LogError("OnRedeem: " + item.Model.Id);
        _redeemingItem = item;

        // The wait panel stays up until OnItemUpdated hides it.
        UIMgr2D.Instance().dlgPanelCtr.NetWaiting.Show();
        NetMgr.Instance().HandleActivityContentRequest((int)eActivityContentOpeType.eActivityRedeem, (int)eActivityType.eActivityNormalEvent, new List<int> { item.Model.Id }, null);
    }

    private void OnItemUpdated(object obj)
    {
        // While this GameObject is inactive the update is ignored entirely, so the wait panel is
        // not hidden here and a pending _redeemingItem stays set.
        if (!gameObject.active)
        {
            return;
        }

        UIMgr2D.Instance().dlgPanelCtr.NetWaiting.Hide();
        // The event argument is not read, so every item refreshes its own state.
        for (int i = 0; i < items.Count; i++)
        {
            items[i].UpdateUi();
        }

        // Cleared once logged, so a later update does not log the same reward again.
        if (_redeemingItem)
        {
            Flurry.LogEventNormalEventReward(_eventItemModel.Id, _redeemingItem.Model.Id);
            _redeemingItem = null;
        }
    }

    private void UpdateUi()
    {
        infoLabel.text = _eventItemModel.Info;
        // Timestamps are converted to local time and formatted with the current culture's general
        // date-time pattern.
        string startTimeStr = TimeUtil.Timestamp2LocalDateTime(_eventItemModel.StartTime).ToString("G");
        string endTimeStr = TimeUtil.Timestamp2LocalDateTime(_eventItemModel.EndTime).ToString("G");
        periodLabel.text = startTimeStr + " - " + endTimeStr;
    }

    /// <summary>
    /// Unlike InitEvent, this registers no listener and builds no pooled items.
    /// </summary>
    public void InitDailyReward(TierModel tierModel, List<DailyTaskItemModel> dailyTaskItemModels)
    {
        _tierModel = tierModel;
        _dailyTaskItemModels = dailyTaskItemModels;

        dailyRewardsObj.SetActiveRecursively(true);
        eventObj.SetActiveRecursively(false);
        comingSoonObj.SetActiveRecursively(false);

        scrollView.ResetPosition();

        InitVictoryReward();
        InitDailyTask();
    }

    private void InitDailyTask()
    {
        dailyTaskView.Init(_dailyTaskItemModels);
    }

    private void InitVictoryReward()
    {
        eventTier.Init(_tierModel);
    }

    public void OnShowAllReward()
    {
        UIMgr2D.Instance().dlgPanelCtr.VictoryRewardDlgCtr.ShowIn(0.5f);
    }

    public void InitComingSoon(List<EventItemModel> comingSoonModels)
    {
        dailyRewardsObj.SetActiveRecursively(false);
        eventObj.SetActiveRecursively(false);
        comingSoonObj.SetActiveRecursively(true);
        // Every slot is hidden first, using each label's grandparent as the slot, so slots filled
        // by an earlier call do not linger.
        for (int i = 0; i < comingSoonInfoLabels.Length; i++)
        {
            comingSoonInfoLabels[i].transform.parent.parent.gameObject.SetActiveRecursively(false);
            comingSoonPeriodLabels[i].transform.parent.parent.gameObject.SetActiveRecursively(false);
        }


        for (int i = 0; i < comingSoonModels.Count; i++)
        {
            EventItemModel model = comingSoonModels[i];

            // Models beyond the slot count are skipped; with 5 models and 3 slots only the first
            // three show.
            if (i < comingSoonInfoLabels.Length)
            {
                comingSoonInfoLabels[i].transform.parent.parent.gameObject.SetActiveRecursively(true);
                comingSoonPeriodLabels[i].transform.parent.parent.gameObject.SetActiveRecursively(true);

                comingSoonInfoLabels[i].text = model.Info;
                string startTimeStr = TimeUtil.Timestamp2LocalDateTime(model.StartTime).ToString("G");
                string endTimeStr = TimeUtil.Timestamp2LocalDateTime(model.EndTime).ToString("G");
                comingSoonPeriodLabels[i].text = startTimeStr + " - " + endTimeStr;
            }
        }
    }
}
