/*
 * Loads the list of dynamically downloaded resources (name, checksum, URL, types, size, linked
 * item) and lists the cue atlas names among them. LoadData caps itself at five calls per instance,
 * which bounds its fallback retry; otherwise it reads and parses like the other config loaders.
 * GetCueAtlasNames filters the static datas array filled here.
 */
using UnityEngine;
using PeldeRia;
using System;
using System.Collections.Generic;
using VALVIVIO.ResourceManager;

public class DynamicRsData : ConfigData
{
    static DynamicRsData[] datas;
    /// <summary>
    /// Counts LoadData calls on this instance; from the sixth call on, LoadData returns at once.
    /// </summary>
    int loadTimes;

    public DynamicRsData() : base()
    {
    }
    public DynamicRsData(string name)
        : base(name)
    {
    }
    public string m_Name;
    public string m_MD5;
    public string m_URL;
    public int m_Type;
    public int m_DownType;
    public int m_RsTypeType;
    public int m_RsSize;
    public int m_ItemType;
    public int m_ItemId;
    public int m_AtlasName;
    private static int NUM = 5;

    /// <summary>
    /// 返回动态图集数据
    /// </summary>
    public static DynamicRsData[] Datas
    {
        get { return datas; }
    }

    public override void LoadData()
    {
        loadTimes++;
        if (loadTimes > 5)
            return;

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
            if (datas == null || len != NUM)
            {
                datas = new DynamicRsData[len];
                NUM = len;
            }

            DynamicRsData data = new DynamicRsData();
            int offset = 2;
            object[] array = ParseData.ParseObjects(data.GetType(), confLineArray, offset, len);
            for (int i = 0; i < array.Length; i++)
            {
                datas[i] = (DynamicRsData)array[i];
            }
        }
        catch (Exception ex)
        {
            Debug.LogWarning(ex);
            if (TRY_LOD)
            {
                IsExternalValid = false;
                // TRY_LOD is not cleared, so a persistent failure keeps retrying until the
                // loadTimes cap stops it.
                LoadData();
            }
        }
    }

    public static List<string> GetCueAtlasNames()
    {
        List<string> list = new List<string>();

        for (int i = 0; i < datas.Length; i++)
        {
            // Keeps rows whose m_RsTypeType is 0 and whose name contains "CueAtlas"
            // (case-sensitive), in file order; an empty list means none matched.
            if (datas[i].m_RsTypeType == 0 && datas[i].m_Name.Contains("CueAtlas"))
                list.Add(datas[i].m_Name);
        }

        return list;
    }
}
