/*
 * Holds event config rows loaded through ConfigDataEx and ties each event to its reward rows.
 * After the base load, LoadData turns '%' into ',' in every description. GetRewardsData collects
 * the EventRewardsData rows whose m_ComActivityTypeId equals this event's m_Id, so
 * EventRewardsData must be loaded before the first call.
 */
using System;
using System.Collections.Generic;
using PeldeRia.ConfigData;

public class EventData : ConfigDataEx<EventData>
{
    public string m_Name;

    public string m_Des;

    public int m_Duration;

    public int m_Priority;

    public int m_Type;

    public int m_RefreshTime;

    /// <summary>
    /// Built on the first GetRewardsData call and returned as is afterwards; nothing here clears it
    /// when EventRewardsData reloads.
    /// </summary>
    private List<EventRewardsData> rewards = null;

    public EventData()
    { }

    public EventData(string name) : base(name)
    { }

    public override void LoadData()
    {
        base.LoadData();
        for (int i = 0; i < datas.Length; i++)
        {
            EventData eventData = datas[i];
            eventData.m_Des = eventData.m_Des.Replace('%', ',');
        }
    }

    public List<EventRewardsData> GetRewardsData()
    {
        if (this.rewards == null)
        {
            this.rewards = new List<EventRewardsData>();
            for (int i = 0; i < EventRewardsData.datas.Length; i++)
            {
                EventRewardsData eventRewardsData = EventRewardsData.datas[i];
                if (eventRewardsData.m_ComActivityTypeId == this.m_Id)
                {
                    this.rewards.Add(eventRewardsData);
                }
            }
        }
        return this.rewards;
    }
}
