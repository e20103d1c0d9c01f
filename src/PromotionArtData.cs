/*
 * Loads the promotion art table, which maps an id and sub-id pair to dialog and button names.
 * LoadData reads the external copy when valid or the bundled resource otherwise, copying the
 * latter outward, takes the row count from text row 1 and parses rows from index 2 into the static
 * array. A failure retries from the bundled file again and again, capped by the per-instance
 * loadFailTimes counter rather than by switching TRY_LOD off. The name lookups return the first
 * row matching both ids, or an empty string.
 */
using System;
using Newtonsoft.Json.Utilities;
using UnityEngine;
using VALVIVIO.ResourceManager;

public class PromotionArtData : ConfigData
{
    private static PromotionArtData[] datas;

    /// <summary>
    /// Failed attempts on this instance since the last full parse; only a successful load sets it
    /// back to 0.
    /// </summary>
    private int loadFailTimes;

    public int m_Id;

    public int m_SubId;

    public int m_Type;

    public string m_DlgName;

    public string m_BtnName;

    public PromotionArtData()
    { }

    public PromotionArtData(string name) : base(name)
    { }

    public static int NUM = 4;

    public override void LoadData()
    {
        // Once six attempts have failed in a row this returns at once, and since the counter
        // resets only on success, later calls on this instance also return without reading.
        if (this.loadFailTimes > 5)
        {
            return;
        }
        try
        {
            string[] source;
            if (this.IsExternalValid)
            {
                source = TxtReadUtil.ReadExternalFileBySplit(this.ExternalPath, TxtReadUtil.SPS);
            }
            else
            {
                source = TxtReadUtil.ReadFromFileInResourcesBySplit(InternalPath, TxtReadUtil.SPS);
                this.IsExternalValid = true;
                AssetUpdateManager.Instance.CopyInternalToExternal(InternalPath, this.ExternalPath);
            }
            if (source == null || source.Length == 0)
            {
                return;
            }
            source[1] = source[1].Replace(",", string.Empty);
            // Count from text row 1, commas removed first; a mismatch with NUM reallocates the
            // array.
            int num = Convert.ToInt32(source[1]);
            if (PromotionArtData.datas == null || num != PromotionArtData.NUM)
            {
                PromotionArtData.datas = new PromotionArtData[num];
                PromotionArtData.NUM = num;
            }
            PromotionArtData promotionArtData = new PromotionArtData();
            object[] array = ParseData.ParseObjects(promotionArtData.GetType(), source, 2, num);
            for (int i = 0; i < array.Length; i++)
            {
                PromotionArtData.datas[i] = (PromotionArtData)array[i];
            }
            this.loadFailTimes = 0;
        }
        catch (Exception ex)
        {
            this.loadFailTimes++;
            Debug.LogWarning(ex);
            // TRY_LOD is left set, so each failure recurses; the chain stops at the guard above
            // after six failed attempts.
            if (TRY_LOD)
            {
                this.IsExternalValid = false;
                this.LoadData();
            }
        }
    }

    public static PromotionArtData GetPromotionArtData(int id)
    {
        // Indexes by array position, not by m_Id; an out-of-range id throws.
        return PromotionArtData.datas[id];
    }

    public static string GetBtnName(int id, int subId)
    {
        for (int i = 0; i < PromotionArtData.datas.Length; i++)
        {
            if (PromotionArtData.datas[i].m_Id == id && PromotionArtData.datas[i].m_SubId == subId)
            {
                return PromotionArtData.datas[i].m_BtnName;
            }
        }
        return string.Empty;
    }

    public static string GetDlgName(int id, int subId)
    {
        for (int i = 0; i < PromotionArtData.datas.Length; i++)
        {
            if (PromotionArtData.datas[i].m_Id == id && PromotionArtData.datas[i].m_SubId == subId)
            {
                return PromotionArtData.datas[i].m_DlgName;
            }
        }
        return string.Empty;
    }
}
