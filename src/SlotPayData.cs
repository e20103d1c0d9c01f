/*
 * Loads the paid slot table, which has the same columns as SlotData, into its own static array and
 * NUM that hide the SlotData ones, keeping it apart from the other slot tables. LoadData takes the
 * external copy when valid or the bundled resource otherwise, copying the latter outward, reads
 * the row count from text row 1 and parses rows from index 2.
 */
using System;
using Newtonsoft.Json.Utilities;
using UnityEngine;
using VALVIVIO.ResourceManager;

/// <summary>
/// 轮子付费表
/// </summary>
public class SlotPayData : SlotData
{
    /// <summary>
    /// 静态数据，每个成员是一行
    /// </summary>
    private static SlotPayData[] datas;

    /// <summary>
    /// 目前表格数量
    /// </summary>
    public static new int NUM = 20;

    /// <summary>
    /// 构造
    /// </summary>
    public SlotPayData() { }

    /// <summary>
    /// 构造, 填充名称name
    /// </summary>
    public SlotPayData(string name) : base(name) { }


    /// <summary>
    /// 读表
    /// </summary>
    public override void LoadData()
    {
        try
        {
            string[] arrTxt;
            if (IsExternalValid)
            {
                arrTxt = TxtReadUtil.ReadExternalFileBySplit(ExternalPath, TxtReadUtil.SPS);
            }
            else
            {
                arrTxt = TxtReadUtil.ReadFromFileInResourcesBySplit(InternalPath, TxtReadUtil.SPS);

                IsExternalValid = true;
                // 拷贝到Externnal
                AssetUpdateManager.Instance.CopyInternalToExternal(InternalPath, ExternalPath);
            }

            if (arrTxt == null || arrTxt.Length == 0)
                return;

            // Thousands separators are removed before the count is converted.
            arrTxt[1] = arrTxt[1].Replace(",", string.Empty);
            int num = Convert.ToInt32(arrTxt[1]);

            // The array is rebuilt only when the count changes; an equal count reuses the existing
            // array.
            if (datas == null || num != NUM)
            {
                datas = new SlotPayData[num];
                NUM = num;
            }

            SlotPayData temp = new SlotPayData();
            int colStart = 2;
            object[] objs = ParseData.ParseObjects(temp.GetType(), arrTxt, colStart, num);
            for (int i = 0; i < objs.Length; ++i)
            {
                datas[i] = (SlotPayData)objs[i];
                // Percent values from the table become fractions, so 40 is stored as 0.4; rows are
                // freshly parsed on each load, so a reload does not divide again.
                datas[i].m_Probability /= 100;
            }
        }

        catch (Exception ex)
        {
            Debug.LogWarning(ex);
            if (TRY_LOD)
            {
                IsExternalValid = false;
                // Turning TRY_LOD off for the nested call limits the bundled-file retry to one
                // attempt.
                TRY_LOD = false;
                LoadData();
                TRY_LOD = true;
            }
        }
    }

    /// <summary>
    /// 根据id，获取排序后的W表中的Data
    /// </summary>
    public static SlotPayData GetSlotPayData(int id)
    {
        // Looks up by array position, not by id; an index outside the array throws.
        return datas[id];
    }
}
