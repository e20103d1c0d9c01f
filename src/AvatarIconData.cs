/*
 * Loads avatar icon rows from a text config and serves them by array position. LoadData reads the
 * external copy when IsExternalValid is set; otherwise it reads the bundled resource, copies it
 * out and marks it valid for later loads. The second line gives the row count, and rows start at
 * index 2. The static datas array is shared by all instances and is replaced only when the count
 * changes.
 */
using UnityEngine;
using PeldeRia;
using System;
using VALVIVIO.ResourceManager;

public class AvatarIconData : ConfigData
{
    static AvatarIconData[] datas;
    public AvatarIconData() : base()
    {
    }
    public AvatarIconData(string name)
        : base(name)
    {
    }
    public int m_Id;
    public string m_name;
    public int m_PriceType;
    public int m_Price;
    public static int NUM = 8;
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
            // Strips thousands separators, so a count written as "1,200" converts to 1200.
            confLineArray[1] = confLineArray[1].Replace(",", string.Empty);
            int len = System.Convert.ToInt32(confLineArray[1]);
            // Reuses the existing array when the count equals the last one seen, overwriting its
            // entries in place.
            if (datas == null || len != NUM)
            {
                datas = new AvatarIconData[len];
                NUM = len;
            }

            AvatarIconData data = new AvatarIconData();
            int offset = 2;
            object[] array = ParseData.ParseObjects(data.GetType(), confLineArray, offset, len);
            for (int i = 0; i < array.Length; i++)
            {
                datas[i] = (AvatarIconData)array[i];
            }
        }
        catch (Exception ex)
        {
            // Any failure, when TRY_LOD is set, clears IsExternalValid and retries from the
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

    public static AvatarIconData GetAvatarIconDataById(int id)
    {
        // Indexes by position, not by m_Id, so id must lie in 0..Length-1.
        return datas[id];
    }

    public string toString()
    {
        return " m_id=" + m_Id;
    }
}
