/*
 * Loads the table model data into a static array and gives each row a string key. LoadData reads
 * the external copy when valid or the bundled resource otherwise, copying the latter outward,
 * takes the row count from text row 1, parses rows from index 2 and sets m_KeyId from m_id. A
 * failure retries once from the bundled file. GetTableDataById indexes by position and returns
 * null for an out-of-range id instead of throwing.
 */
using System;
using Newtonsoft.Json.Utilities;
using UnityEngine;
using VALVIVIO.ResourceManager;

/// <summary>
/// 台球型号表
/// </summary>
public class TableData : ConfigData
{
    /// <summary>
    /// 静态数据，每个成员是一行
    /// </summary>
    private static TableData[] datas;

    /// <summary>
    /// 目前表格数量
    /// </summary>
    private static int NUM = 5;

    /// <summary>
    /// 台球型号ID
    /// </summary>
    public int m_id;

    /// <summary>
    /// 台球型号名称
    /// </summary>
    public string m_name;

    /// <summary>
    /// 台球图标ID
    /// </summary>
    public int m_IconId;

    /// <summary>
    /// 获取价格类型(1现金，2积分，3金币)
    /// </summary>
    public int m_priceType;

    /// <summary>
    /// 价格
    /// </summary>
    public int m_price;

    /// <summary>
    /// 官方赠送型号台球获取的道具类型替换(1现金，2积分，3金币)
    /// </summary>
    public int m_insteadType;

    /// <summary>
    /// 官方赠送型号台球获取的道具数量替换(下限)
    /// </summary>
    public int m_insteadMin;

    /// <summary>
    /// 官方赠送型号台球获取的道具数量替换(上限)
    /// </summary>
    public int m_insteadMax;

    /// <summary>
    /// String form of m_id, set by LoadData after parsing rather than read from a table column.
    /// </summary>
    public string m_KeyId;

    /// <summary>
    /// 构造
    /// </summary>
    public TableData()
    {
    }

    /// <summary>
    /// 构造, 填充名称name
    /// </summary>
    public TableData(string name) : base(name)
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
            // Commas are stripped from the count cell before conversion.
            array[1] = array[1].Replace(",", string.Empty);
            int num = Convert.ToInt32(array[1]);
            // Reallocates only when the count changes; otherwise rows are overwritten in place.
            if (TableData.datas == null || num != TableData.NUM)
            {
                TableData.datas = new TableData[num];
                TableData.NUM = num;
            }
            TableData tableData = new TableData();
            object[] array2 = ParseData.ParseObjects(tableData.GetType(), array, 2, num);
            for (int i = 0; i < array2.Length; i++)
            {
                TableData.datas[i] = (TableData)array2[i];
                // Example: a row with m_id 3 gets m_KeyId "3".
                TableData.datas[i].m_KeyId = TableData.datas[i].m_id + string.Empty;
            }
        }
        catch (Exception ex)
        {
            Debug.LogWarning(ex);
            // On failure the load is retried once from the bundled file.
            if (TRY_LOD)
            {
                this.IsExternalValid = false;
                // TRY_LOD is off during the nested call, so that retry cannot recurse again.
                this.TRY_LOD = false;
                this.LoadData();
                this.TRY_LOD = true;
            }
        }
    }

    /// <summary>
    /// 根据id，获取排序后的W表中的Data
    /// </summary>
    public static TableData GetTableDataById(int id)
    {
        // Out-of-range ids, negative ones included, give null; a table that never loaded still
        // throws on the null array.
        if (id >= 0 && id < TableData.datas.Length)
        {
            return TableData.datas[id];
        }
        return null;
    }

    /// <summary>
    /// ToString()
    /// </summary>
    public string toString()
    {
        return " m_id=" + this.m_id;
    }
}
