/*
 * Configuration rows that tie an activity to a cost. After the base class loads the rows into
 * datas, LoadData parses each row's m_Cost text into a typed CostItem.
 */
using UnityEngine;
using PeldeRia.ConfigData;
using PeldeRia.GameItem;

internal class ActivityComCostData : ConfigDataEx<ActivityComCostData>
{
    public string m_Name;
    public int m_ActivityId;
    public string m_TargetName;
    public string m_Cost;
    public CostItem CostItem;

    public ActivityComCostData()
    {
    }

    public ActivityComCostData(string name)
        : base(name)
    {

    }

    public override void LoadData()
    {
        base.LoadData();
        for (int i = 0; i < datas.Length; i++)
        {
            // The parsed CostItem is kept next to its source string, so m_Cost is still there
            // after loading.
            datas[i].CostItem = CostItem.ConvertItem(datas[i].m_Cost);
        }
    }

}
