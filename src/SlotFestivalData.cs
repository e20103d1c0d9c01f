/*
 * Loads a second slot table with the same columns as SlotData into its own static array and NUM,
 * which hide the SlotData ones, so the two tables load and are looked up on their own. LoadData
 * reads the external copy when valid or the bundled resource otherwise, copying the latter
 * outward, takes the row count from text row 1 and parses rows from index 2.
 */
using System;
using Newtonsoft.Json.Utilities;
using UnityEngine;
using VALVIVIO.ResourceManager;

// 新年模式轮子数据表
public class SlotFestivalData : SlotData
{
    /// <summary>
    /// 静态数据，每个成员是一行
    /// </summary>
    private static SlotFestivalData[] datas;

    /// <summary>
    /// 目前表格数量
    /// </summary>
    public static new int NUM = 20;

    /// <summary>
    /// 构造
    /// </summary>
    public SlotFestivalData() { }

    /// <summary>
    /// 构造, 填充名称name
    /// </summary>
    public SlotFestivalData(string name) : base(name) { }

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

            // Commas are stripped from the count cell so a formatted number still converts.
            arrTxt[1] = arrTxt[1].Replace(",", string.Empty);
            int num = Convert.ToInt32(arrTxt[1]);

            // A new array is made only when the count differs from NUM; otherwise rows are
            // overwritten in place.
            if (datas == null || num != NUM)
            {
                datas = new SlotFestivalData[num];
                NUM = num;
            }

            SlotFestivalData temp = new SlotFestivalData();
            int colStart = 2;
            object[] objs = ParseData.ParseObjects(temp.GetType(), arrTxt, colStart, num);
            for (int i = 0; i < objs.Length; ++i)
            {
                datas[i] = (SlotFestivalData)objs[i];
                // The table stores percentages; dividing by 100 keeps a fraction, so 25 becomes
                // 0.25. Each load parses fresh objects, so the division is never applied twice.
                datas[i].m_Probability /= 100;
            }
        }

        catch (Exception ex)
        {
            Debug.LogWarning(ex);
            if (TRY_LOD)
            {
                IsExternalValid = false;
                // TRY_LOD is off during the nested call, so the bundled-file retry runs at most
                // once.
                TRY_LOD = false;
                LoadData();
                TRY_LOD = true;
            }
        }
    }

    /// <summary>
    /// 根据id，获取排序后的W表中的Data
    /// </summary>
    public static SlotFestivalData GetSlotFestivalData(int id)
    {
        // Indexes by array position, not by id; an index outside the array throws.
        return datas[id];
    }
}
