/*
 * Holds piggy rows loaded through ConfigDataEx, one per level; after the base load, LoadData
 * parses each row's m_Item text into RewardLimitItem with RewardItem.ConvertItem.
 */
using PeldeRia.ConfigData;
using PeldeRia.GameItem;
using SGF;

public class PiggyData : ConfigDataEx<PiggyData>
{
    public int m_Level;

    public string m_Item;

    public float m_EntryFeeP;

    public int m_EntryFeeMax;

    public string m_BillPrice;

    public RewardItem RewardLimitItem;

    public PiggyData()
    { }

    public PiggyData(string name) : base(name)
    { }

    public override void LoadData()
    {
        base.LoadData();
        for (int i = 0; i < datas.Length; i++)
        {
            datas[i].RewardLimitItem = RewardItem.ConvertItem(datas[i].m_Item);
        }
        // Written to the error log channel on every finished load.
        DebugerExtension.LogError(this, "Piggy load over");
    }

    /// <summary>
    /// Returns the first row whose m_Level equals level, or null when none does.
    /// </summary>
    public static PiggyData GetDataByLevel(int level)
    {
        for (int i = 0; i < datas.Length; i++)
        {
            if (datas[i].m_Level == level)
            {
                return datas[i];
            }
        }
        return null;
    }
}
