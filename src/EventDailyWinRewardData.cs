/*
 * Loads daily win reward rows and links each stage to its rewards. Rows with m_StageLevel above
 * zero are stages and are collected into StageDatas. Each stage gets the non-stage rows of its
 * m_StageType, in file order. Every load rebuilds StageDatas and the per-stage lists.
 */
using PeldeRia.ConfigData;
using PeldeRia.GameItem;
using System.Collections.Generic;
using VALVIVIO.ResourceManager;

public class EventDailyWinRewardData : PeldeRia.ConfigData.ConfigDataEx<EventDailyWinRewardData>
{
    public string m_Name;
    public int m_TargetNum;
    public string m_RewardItems;
    public int m_ActivityId;
    public int m_StageLevel;
    public int m_StageType;

    public static List<EventDailyWinRewardData> StageDatas;

    public int MaxProgress
    {
        get
        {
            return m_TargetNum;
        }
    }
    public List<EventDailyWinRewardData> PreWinRewardDatas;

    public RewardItem RewardItem;
    public override void LoadData()
    {
        base.LoadData();

        StageDatas = new List<EventDailyWinRewardData>();
        for (int i = 0; i < datas.Length; i++)
        {
            datas[i].RewardItem = RewardItem.ConvertItem(datas[i].m_RewardItems);
            if (datas[i].IsStage)
            {
                StageDatas.Add(datas[i]);

                datas[i].PreWinRewardDatas = new List<EventDailyWinRewardData>();
                // Scans every row for each stage. For example, if the rows at positions 0 and 3
                // are non-stage rows of the stage's type, its list holds those two rows in that
                // order.
                for (int j = 0; j < datas.Length; j++)
                {
                    if (datas[j].m_StageType == datas[i].m_StageType && !datas[j].IsStage)
                    {
                        datas[i].PreWinRewardDatas.Add(datas[j]);
                    }
                }
            }
        }
    }

    public EventDailyWinRewardData() : base()
    {
    }

    public EventDailyWinRewardData(string name) : base(name)
    {
    }

    public bool IsStage
    {
        get
        {
            return m_StageLevel > 0;
        }
    }
}
