/*
 * Holds daily event task rows; after the base loader fills datas, each row's reward string is
 * parsed once into a RewardItem so callers need not parse it again.
 */
using PeldeRia.ConfigData;
using PeldeRia.GameItem;
using VALVIVIO.ResourceManager;

public class EventDailyTaskData : PeldeRia.ConfigData.ConfigDataEx<EventDailyTaskData>
{
    public string m_VisitName;
    public string m_Name;
    public string m_Des;
    public int m_Type;
    public int m_SubType;
    public int m_TargetNum;
    public string m_RewardItems;
    public int m_ActivityId;
    public int m_ComActivityTypeId;

    public RewardItem RewardItem;

    public EventDailyTaskData() : base()
    {
    }

    public EventDailyTaskData(string name) : base(name)
    {
    }

    public override void LoadData()
    {
        // Runs first so the rows exist before the conversion loop.
        base.LoadData();

        for (int i = 0; i < datas.Length; i++)
            datas[i].RewardItem = RewardItem.ConvertItem(datas[i].m_RewardItems);
    }
}
