using System;
using Newtonsoft.Json.Utilities;
using UnityEngine;
using VALVIVIO.ResourceManager;

/// <summary>
/// 轮子总表
/// </summary>
public class SlotData : ConfigData
{

    /// <summary>
    /// 静态数据，每个成员是一行
    /// </summary>
    private static SlotData[] datas;

    /// <summary>
    /// 目前表格数量
    /// </summary>
    public static int NUM = 20;



    /// <summary>
    /// id
    /// </summary>
    public int id;

    /// <summary>
    /// 类型
    /// </summary>
    public int m_Type;

    /// <summary>
    /// 子ID
    /// </summary>
    public int m_SubId;

    /// <summary>
    /// 级别  如  7.7.7 ，则level==3 ，(代表3个777)
    /// </summary>
    public int m_level;

    /// <summary>
    /// 数量
    /// </summary>
    public int m_Num;

    /// <summary>
    /// 概率
    /// </summary>
    public float m_Probability;

    /// <summary>
    /// 构造
    /// </summary>
    public SlotData() { }

    /// <summary>
    /// 构造, 填充名称name
    /// </summary>
    public SlotData(string name) : base(name) { }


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

            // Thousands separators are stripped from the row count before conversion.
            arrTxt[1] = arrTxt[1].Replace(",", string.Empty);
            int num = Convert.ToInt32(arrTxt[1]);

            // The array is only reallocated when the row count changes.
            if (datas == null || num != NUM)
            {
                datas = new SlotData[num];
                NUM = num;
            }

            SlotData temp = new SlotData();
            int colStart = 2;
            object[] objs = ParseData.ParseObjects(temp.GetType(), arrTxt, colStart, num);
            for (int i = 0; i < objs.Length; ++i)
            {
                datas[i] = (SlotData)objs[i];
                // The table stores probabilities as percentages; 25 becomes 0.25.
                datas[i].m_Probability /= 100;
            }
        }

        catch (Exception ex)
        {
            Debug.LogWarning(ex);
            // When TRY_LOD is set, the load is retried once from the bundled file.
            if (TRY_LOD)
            {
                IsExternalValid = false;
                TRY_LOD = false;
                LoadData();
                TRY_LOD = true;
            }
        }
    }


    /// <summary>
    /// 根据id，获取排序后的W表中的Data
    /// </summary>
    public static SlotData GetSlotData(int id)
    {
        // The id is an array index with no range check.
        return datas[id];
    }

    /// <summary>
    /// ToString()
    /// </summary>
    public string toString()
    {
        return " m_id=" + this.id;
    }
}
