/*
 * Loads the fragment table into a static array and builds a reverse map from m_CueId to m_Id so a
 * fragment can be found from either side. LoadData empties the map, reads the external copy when
 * valid or the bundled resource otherwise, copying the latter outward, takes the row count from
 * text row 1 and parses rows from index 2. GetCueIdByFragmentId indexes the array by position,
 * while GetFragmentIdByCueId goes through the map, so both need LoadData to have run.
 */
using Newtonsoft.Json.Utilities;
using System;
using System.Collections.Generic;
using UnityEngine;
using VALVIVIO.ResourceManager;

/// <summary>
/// 互动特效碎片表
/// </summary>
public class FragmentData : ConfigData
{

    /// <summary>
    /// 静态数据，每个成员是一行
    /// </summary>
    private static FragmentData[] datas;

    /// <summary>
    /// 目前表格数量
    /// </summary>
    private static int NUM = 12;



    /// <summary>
    /// 碎片id
    /// </summary>
    public int m_Id;

    /// <summary>
    /// 碎片名称，代码中无用
    /// 在specialOfferData中使用
    /// </summary>
    public string m_Name;

    /// <summary>
    /// specialOfferdData的id
    /// </summary>
    public int m_CueId;

    /// <summary>
    /// 集了碎片卡片换称的类型（1现金，2积分，3金币）
    /// </summary>
    public int m_insteadType;

    /// <summary>
    /// 换成的数量下限
    /// </summary>
    public int m_insteadMin;

    /// <summary>
    /// 换成的数量上限
    /// </summary>
    public int m_insteadMax;

    /// <summary>
    /// 反查key
    /// </summary>
    public static Dictionary<int, int> dic_cueId_FragmentId;

    /// <summary>
    /// 构造
    /// </summary>
    public FragmentData() { }

    /// <summary>
    /// 构造, 填充名称name
    /// </summary>
    public FragmentData(string name) : base(name) { }


    /// <summary>
    /// 读表
    /// </summary>
    public override void LoadData()
    {
        //写反查key        
        if (dic_cueId_FragmentId == null)
        {
            dic_cueId_FragmentId = new Dictionary<int, int>();
        }
        // Emptying the map before parsing lets a reload rebuild it instead of failing on keys left
        // from the last load.
        dic_cueId_FragmentId.Clear();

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

            // A new array is made only when the row count differs from NUM; otherwise rows are
            // overwritten in place.
            if (datas == null || num != NUM)
            {
                datas = new FragmentData[num];
                NUM = num;
            }

            FragmentData temp = new FragmentData();
            int colStart = 2;
            object[] objs = ParseData.ParseObjects(temp.GetType(), arrTxt, colStart, num);
            for (int i = 0; i < objs.Length; ++i)
            {
                // Each row also adds its cue id to the map; Dictionary.Add throws on a repeated
                // m_CueId, which ends in the catch below and may start the bundled-file retry,
                // where the map is emptied again.
                datas[i] = (FragmentData)objs[i];

                //写反查key
                dic_cueId_FragmentId.Add(datas[i].m_CueId, datas[i].m_Id);
            }
        }

        catch (Exception ex)
        {
            Debug.LogWarning(ex);
            // When TRY_LOD is set, the load is retried once from the bundled file.
            if (TRY_LOD)
            {
                IsExternalValid = false;
                // TRY_LOD stays off during the nested call, so a second failure logs without
                // recursing.
                TRY_LOD = false;
                LoadData();
                TRY_LOD = true;
            }
        }
    }



    /// <summary>
    /// 根据id，获取排序后的W表中的Data
    /// </summary>
    public static int GetCueIdByFragmentId(int id)
    {
        // Indexes by array position, not by m_Id; an id outside 0 to NUM-1 throws.
        return datas[id].m_CueId;
    }

    public static int GetFragmentIdByCueId(int id)
    {
        // Dictionary lookup; throws KeyNotFoundException when no fragment has that cue id.
        return dic_cueId_FragmentId[id];
    }

    /// <summary>
    /// ToString()
    /// </summary>
    public string toString()
    {
        return " m_id=" + m_Id;
    }
}
