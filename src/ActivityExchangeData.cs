/*
 * Exchange offers for activities. After the base load, each row's item and cost strings are parsed
 * into arrays. Each stage row is also given the list of non-stage rows that share its m_StageType.
 */
using UnityEngine;
using PeldeRia.ConfigData;
using System.Collections.Generic;
using PeldeRia.GameItem;

public class ActivityExchangeData : ConfigDataEx<ActivityExchangeData>
{
    public string m_ExchangeItems;
    public string m_CostItem;
    public int m_CostType;
    public int m_RepeatType;
    public int m_TopLimit;
    public int m_RecommendLevel;
    public int m_PerformanceLevel;

    public int m_StageType;
    public int m_StageLevel;

    public int m_ActivityId;
    public string m_Title;
    public string m_Des;
    public ExchangeItem[] ExchangeItems;
    public CostItem[] CostItems;
    public List<ActivityExchangeData> PreExchangeDatas;
    public ActivityExchangeData()
    {
    }

    public ActivityExchangeData(string name)
        : base(name)
    {

    }

    public override void LoadData()
    {
        base.LoadData();

        for (int i = 0; i < datas.Length; i++)
        {
            datas[i].ExchangeItems = ExchangeItem.ConvertItems(datas[i].m_ExchangeItems);
            datas[i].CostItems = CostItem.ConvertItems(datas[i].m_CostItem);
            if (datas[i].IsStage)
            {
                datas[i].PreExchangeDatas = new List<ActivityExchangeData>();
                // The list holds references to row objects, so rows whose items are converted
                // later in the outer loop are still complete once loading ends. Rows are collected
                // in table order.
                for (int j = 0; j < datas.Length; j++)
                {
                    if (datas[j].m_StageType == datas[i].m_StageType && !datas[j].IsStage)
                        datas[i].PreExchangeDatas.Add(datas[j]);
                }
            }
        }
    }

    /// <summary>
    /// A row counts as a stage when m_StageLevel is zero or higher. A value such as -1 marks an
    /// ordinary exchange.
    /// </summary>
    public bool IsStage { get { return m_StageLevel >= 0; } }
}
