/*
 * Maps activity shop goods to their prices. After the base loader fills datas, each row's item and
 * cost strings are parsed once into RewardItem and CostItem objects. The two static lookups then
 * scan those parsed objects for the first row that matches a type, an id and an activity id, and
 * return null when nothing matches.
 */
using System;
using PeldeRia.ConfigData;
using PeldeRia.GameItem;
using VALVIVIO.ResourceManager;

public class ActivityGoodsPriceData : ConfigDataEx<ActivityGoodsPriceData>
{
    public string m_Item;
    public string m_CostItem;
    public int m_ActivityId;
    public string m_PerformanceLevel;

    public RewardItem GoodsItem;
    public CostItem CostItem;

    public ActivityGoodsPriceData()
    {
    }

    public ActivityGoodsPriceData(string name) : base(name)
    {
    }

    public override void LoadData()
    {
        // Must run first so that datas holds the freshly parsed rows before the conversion loop
        // reads them.
        base.LoadData();

        for (int i = 0; i < datas.Length; i++)
        {
            datas[i].CostItem = CostItem.ConvertItem(datas[i].m_CostItem);
            datas[i].GoodsItem = RewardItem.ConvertItem(datas[i].m_Item);
        }
    }

    public static ActivityGoodsPriceData GetDataByRewardItem(int type, int id, int activityId)
    {
        for (int i = 0; i < datas.Length; i++)
        {
            ActivityGoodsPriceData data = datas[i];
            if (data.GoodsItem.Type == type && data.GoodsItem.Id == id && data.m_ActivityId == activityId)
            {
                return data;
            }
        }

        return null;
    }

    public static ActivityGoodsPriceData GetDataByCostItem(int type, int id, int activityId)
    {
        for (int i = 0; i < datas.Length; i++)
        {
            if (datas[i].m_ActivityId == activityId)
            {
                // The activity id is tested before the cost item, so rows of other activities
                // never reach the cost comparison.
                if (datas[i].CostItem.Type == type && datas[i].CostItem.Id == id)
                {
                    return datas[i];
                }
            }
        }

        return null;
    }
}
