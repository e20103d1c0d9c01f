/*
 * Holds the event module's shared state: one tier model per entry of
 * EventDailyWinRewardData.StageDatas, event item models keyed by int, daily task models, content
 * data items, a win count and the current tier. Tier models are built once here in stage order;
 * the other collections start empty.
 */
using System.Collections.Generic;
using com.zenradex.proto;

public class EventModel
{
    public EventModel()
    {
        ContentDataItems = new List<CCActivityContentDataItem>();
        List<EventDailyWinRewardData> stageDatas = EventDailyWinRewardData.StageDatas;
        TierModels = new List<TierModel>(stageDatas.Count);
        for (int i = 0; i < stageDatas.Count; i++)
        {
            TierModels.Add(new TierModel(stageDatas[i]));
        }
        // The capacity of 2 only presizes the dictionary; it grows as entries are added.
        EventItemModelsDict = new Dictionary<int, EventItemModel>(2);
        DailyTaskItemModels = new List<DailyTaskItemModel>();
    }

    public List<CCActivityContentDataItem> ContentDataItems { get; private set; }
    public List<TierModel> TierModels { get; private set; }
    public Dictionary<int, EventItemModel> EventItemModelsDict { get; private set; }
    public List<DailyTaskItemModel> DailyTaskItemModels { get; private set; }

    public int WinCnt { get; set; }
    public TierModel CurrTierModel { get; set; }

}
