/*
 * Loads the system gift count table into a static array looked up by row position. LoadData reads
 * the external copy when it is valid, otherwise the bundled resource, which it then copies
 * outward. The row count comes from text row 1 and rows are parsed from index 2 into the array.
 */
using System;
using Newtonsoft.Json.Utilities;
using UnityEngine;
using VALVIVIO.ResourceManager;

/// <summary>
/// 系统赠送数量统计表
/// </summary>
public class SystemRewardsData : ConfigData
{
    /// <summary>
    /// 静态数据，每个成员是一行
    /// </summary>
    private static SystemRewardsData[] datas;

    /// <summary>
    /// 目前表格数量
    /// </summary>
    public static int NUM = 6;

    /// <summary>
    /// 系统赠送类型，与 rewardId 同数值
    /// </summary>
    public int m_id;

    /// <summary>
    /// 赠送道具类型
    /// </summary>
    public int m_Type;

    /// <summary>
    /// 赠送次数
    /// </summary>
    public int m_Num;

    /// <summary>
    /// 构造
    /// </summary>
    public SystemRewardsData()
    {
    }

    /// <summary>
    /// 构造, 填充名称name
    /// </summary>
    public SystemRewardsData(string name) : base(name)
    {
    }

    /// <summary>
    /// 读表
    /// </summary>
    public override void LoadData()
    {
        try
        {
            string[] array;
            if (this.IsExternalValid)
            {
                array = TxtReadUtil.ReadExternalFileBySplit(this.ExternalPath, TxtReadUtil.SPS);
            }
            else
            {
                array = TxtReadUtil.ReadFromFileInResourcesBySplit(InternalPath, TxtReadUtil.SPS);
                this.IsExternalValid = true;
                AssetUpdateManager.Instance.CopyInternalToExternal(InternalPath, this.ExternalPath);
            }
            if (array == null || array.Length == 0)
            {
                return;
            }
            // Commas are removed from the count cell so a formatted number still converts.
            array[1] = array[1].Replace(",", string.Empty);
            int num = Convert.ToInt32(array[1]);
            // A count that differs from NUM, or a first load, creates a new array; otherwise the
            // old one is overwritten row by row.
            if (SystemRewardsData.datas == null || num != SystemRewardsData.NUM)
            {
                SystemRewardsData.datas = new SystemRewardsData[num];
                SystemRewardsData.NUM = num;
            }
            SystemRewardsData systemRewardsData = new SystemRewardsData();
            object[] array2 = ParseData.ParseObjects(systemRewardsData.GetType(), array, 2, num);
            for (int i = 0; i < array2.Length; i++)
            {
                SystemRewardsData.datas[i] = (SystemRewardsData)array2[i];
            }
        }
        catch (Exception ex)
        {
            Debug.LogWarning(ex);
            // When TRY_LOD is set, the load is retried once from the bundled file.
            if (TRY_LOD)
            {
                this.IsExternalValid = false;
                // With TRY_LOD off during the nested call, a second failure is only logged.
                this.TRY_LOD = false;
                this.LoadData();
                this.TRY_LOD = true;
            }
        }
    }

    /// <summary>
    /// 根据id，获取排序后的W表中的Data
    /// </summary>
    public static SystemRewardsData GetSystemRewardsDataById(int id)
    {
        // Indexes by array position, not by m_id; an id outside 0 to NUM-1 throws.
        return SystemRewardsData.datas[id];
    }

    /// <summary>
    /// ToString()
    /// </summary>
    public string toString()
    {
        return " m_id=" + this.m_id;
    }
}
