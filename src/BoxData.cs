/*
 * Loads box rows (price, chip range and spin probability columns) from a text config into a static
 * array shared by every BoxData. The external file is read when IsExternalValid is set. Otherwise
 * the bundled resource is read, copied to the external path and IsExternalValid is set, so the
 * next load uses the copy. GetBoxDataById then returns rows by position.
 */
using UnityEngine;
using PeldeRia;
using System;
using VALVIVIO.ResourceManager;

public class BoxData : ConfigData
{
    static BoxData[] datas;
    public BoxData() : base()
    {
    }
    public BoxData(string name)
        : base(name)
    {
    }
    public int m_Id;
    public string m_Name;
    public int m_Type;
    public int m_PriceType;
    public int m_Price;
    public int m_MinChips;
    public int m_MaxChips;
    public int m_SpinProb;
    public static int NUM = 3;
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
            // Element 1 of the split lines holds the row count; commas are removed before
            // conversion, so both "3" and "1,000" parse.
            confLineArray[1] = confLineArray[1].Replace(",", string.Empty);
            int len = System.Convert.ToInt32(confLineArray[1]);
            if (datas == null || len != NUM)
            {
                datas = new BoxData[len];
                NUM = len;
            }

            BoxData data = new BoxData();
            int offset = 2;
            // Parses len rows starting at element 2, after the header and count lines; NUM tracks
            // the count so the array is reallocated only when it changes.
            object[] array = ParseData.ParseObjects(data.GetType(), confLineArray, offset, len);
            for (int i = 0; i < array.Length; i++)
            {
                datas[i] = (BoxData)array[i];
            }
        }
        catch (Exception ex)
        {
            // Logs the error. If TRY_LOD is set, falls back to the bundled file by clearing
            // IsExternalValid, once.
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

    public static BoxData GetBoxDataById(int id)
    {
        return datas[id];
    }

    public string toString()
    {
        return " m_id=" + m_Id;
    }
}
