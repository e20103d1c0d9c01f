/*
 * Holds event reward rows loaded through ConfigDataEx. After the base load, LoadData parses each
 * row's m_RewardItems text into RewardItems with RewardItem.ConvertItems and turns '%' into ',' in
 * descriptions. EventData groups these rows by m_ComActivityTypeId.
 */
using System;
using PeldeRia.ConfigData;
using PeldeRia.GameItem;

public class EventRewardsData : ConfigDataEx<EventRewardsData>
{
    public string m_VisitName;

    public string m_Name;

    public string m_Des;

    public int m_Type;

    public int m_SubType;

    public int m_TargetNum;

    public int m_divisor;

    public string m_RewardItems;

    public int m_ActivityId;

    public int m_ComActivityTypeId;

    public RewardItem[] RewardItems;

    public EventRewardsData()
    { }

    public EventRewardsData(string name) : base(name)
    { }

    public override void LoadData()
    {
        base.LoadData();
        for (int i = 0; i < datas.Length; i++)
        {
            datas[i].RewardItems = RewardItem.ConvertItems(datas[i].m_RewardItems);
            datas[i].m_Des = datas[i].m_Des.Replace('%', ',');
        }
    }
}
