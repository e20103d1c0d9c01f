/*
 * Holds item explanation rows loaded through ConfigDataEx and finds one by item type and item id.
 */
namespace PeldeRia.ConfigData
{
    /// <summary>
    /// GC游戏道具解释表
    /// </summary>
    public class GameItemInfoData : ConfigDataEx<GameItemInfoData>
    {
        /// <summary>
        /// 类型
        /// </summary>
        public int m_ItemType;

        /// <summary>
        /// 项ID
        /// </summary>
        public int m_ItemId;

        /// <summary>
        /// 说明
        /// </summary>
        public string m_Info;

        /// <summary>
        /// 构造
        /// </summary>
        public GameItemInfoData() { }

        /// <summary>
        /// 构造, 填充名称name
        /// </summary>
        public GameItemInfoData(string name) : base(name) { }

        /// <summary>
        /// Linear scan returning the first row matching both type and id; returns null when no row
        /// matches or when the table has not been loaded yet.
        /// </summary>
        public static GameItemInfoData GetInfo(int type, int id)
        {
            if (datas != null)
            {
                for (int i = 0; i < datas.Length; i++)
                {
                    if (datas[i].m_ItemType == type && datas[i].m_ItemId == id)
                    {
                        return datas[i];
                    }
                }
            }
            return null;
        }
    }
}
