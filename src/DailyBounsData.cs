/*
 * Loads daily bonus rows, each a reward type, item id and amount, into a static array indexed by
 * position. LoadData follows the shared config pattern. It reads the external copy if valid,
 * otherwise the bundled resource, which is then copied out and marked valid. It then takes the row
 * count from element 1 and parses rows from element 2.
 */
using UnityEngine;
using PeldeRia;
using System;
using VALVIVIO.ResourceManager;

public class DailyBounsData : ConfigData
{
    static DailyBounsData[] datas;
    public DailyBounsData() : base()
    {
    }
    public DailyBounsData(string name)
        : base(name)
    {
    }
    public int m_Id;
    public int m_Type;
    public int m_ItemId;
    public int m_Num;
    private static int NUM = 7;
    public override void LoadData()
    {
        try
        {
            string[] confLineArray;
            if (IsExternalValid)
            {
                confLineArray = TxtReadUtil.ReadExternalFileBySplit(ExternalPath, TxtReadUtil.SPS);
            }
            else
            {
                confLineArray = TxtReadUtil.ReadFromFileInResourcesBySplit(InternalPath, TxtReadUtil.SPS);
                IsExternalValid = true;
                AssetUpdateManager.Instance.CopyInternalToExternal(InternalPath, ExternalPath);
            }
            if (confLineArray == null || confLineArray.Length == 0)
            {
                return;
            }
            confLineArray[1] = confLineArray[1].Replace(",", string.Empty);
            int len = System.Convert.ToInt32(confLineArray[1]);
            // NUM starts at 7 and follows the last loaded count; datas is reallocated only when no
            // array exists yet or the file's count differs.
            if (datas == null || len != NUM)
            {
                datas = new DailyBounsData[len];
                NUM = len;
            }

            DailyBounsData data = new DailyBounsData();
            int offset = 2;
            object[] array = ParseData.ParseObjects(data.GetType(), confLineArray, offset, len);
            for (int i = 0; i < array.Length; i++)
            {
                datas[i] = (DailyBounsData)array[i];
            }
        }
        catch (Exception ex)
        {
            // Logs the error and, if TRY_LOD is set, clears IsExternalValid and retries from the
            // bundled file, once.
            Debug.LogWarning(ex);
            if (TRY_LOD)
            {
                IsExternalValid = false;
                TRY_LOD = false;
                LoadData();
                TRY_LOD = true;
            }
        }
    }

    public static DailyBounsData GetDataById(int id)
    {
        // Lookup is by position: id 0 is the first row in the file, and ids at or beyond the row
        // count throw an index exception.
        return datas[id];
    }

    public string toString()
    {
        return " m_id=" + m_Id;
    }
}
