/*
 * Loads chip promotion offers (price, chip counts, time limits, purchase caps, ad-free flag) and
 * picks an offer by chip amount. Each instance counts its own LoadData calls and stops after five.
 * That cap also bounds the fallback retry in the catch block, because the retry leaves TRY_LOD
 * set. Lookups scan the static datas array by m_Id or by required chip count.
 */
using UnityEngine;
using PeldeRia;
using System;
using VALVIVIO.ResourceManager;

public class ChipPromotionData : ConfigData
{
    static ChipPromotionData[] datas;
    /// <summary>
    /// A per-instance call counter; LoadData does nothing from the sixth call on, so there are at
    /// most five attempts including retries.
    /// </summary>
    int loadTimes;

    public ChipPromotionData() : base()
    {
    }
    public ChipPromotionData(string name)
        : base(name)
    {
    }
    public int m_Id;
    public string m_BillPrice;
    public float m_Price;
    public long m_ChipNum;
    public long m_StandardChipNum;
    public float m_OfferTimes;
    public int m_LimitTime;
    public int m_WaitNextTime;
    public int m_MaxBuyTimes;
    private int m_AdFree;
    private static int NUM = 5;
    public static ChipPromotionData[] Datas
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
                datas = new ChipPromotionData[len];
                NUM = len;
            }

            ChipPromotionData data = new ChipPromotionData();
            int offset = 2;
            object[] array = ParseData.ParseObjects(data.GetType(), confLineArray, offset, len);
            for (int i = 0; i < array.Length; i++)
            {
                datas[i] = (ChipPromotionData)array[i];
            }
        }
        catch (Exception ex)
        {
            Debug.LogWarning(ex);
            if (TRY_LOD)
            {
                // TRY_LOD stays set here, so repeated failures recurse until loadTimes passes
                // five.
                IsExternalValid = false;
                LoadData();
            }
        }
    }

    public static ChipPromotionData GetDataById(int id)
    {
        for (int i = 0; i < datas.Length; i++)
        {
            if (datas[i].m_Id == id)
                return datas[i];
        }

        return null;
    }

    public static ChipPromotionData GetDataByLoss(long loss)
    {
        Debug.LogWarning("datas.Length: " + datas.Length);
        Debug.LogWarning("GetDataByLoss 1");
        for (int i = 0; i < datas.Length; i++)
        {
            // Returns the first row with enough chips. With rows ordered by ascending m_ChipNum,
            // such as 100, 500 and 1000, a loss of 300 yields the 500 row.
            if (datas[i].m_ChipNum >= loss)
                return datas[i];
        }
        Debug.LogWarning("GetDataByLoss 2");
        Debug.LogWarning(datas[datas.Length - 1].m_ChipNum);
        // When no row covers the loss, the last row is returned, so a loss of 2000 in that example
        // gives the 1000 row.
        return datas[datas.Length - 1];
    }

    public bool AdFree
    {
        // Only a column value of exactly 1 counts as ad-free.
        get { return m_AdFree == 1; }
    }
}
