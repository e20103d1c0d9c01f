/*
 * Holds promotion item rows loaded through ConfigDataEx; GetSubId returns m_SubId1 of the first
 * row whose m_Id matches, or -1 when none does.
 */
using PeldeRia.ConfigData;

public class PromotionItemData : ConfigDataEx<PromotionItemData>
{
    public int m_SubId1;

    public PromotionItemData()
    { }

    public PromotionItemData(string name) : base(name)
    { }

    public static int GetSubId(int id)
    {
        for (int i = 0; i < datas.Length; i++)
        {
            if (datas[i].m_Id == id)
            {
                return datas[i].m_SubId1;
            }
        }

        return -1;
    }
}
