/*
 * Loads the country table (English and Chinese names, icon name) from the bundled resource only
 * and answers lookups by country id with a binary search. GetIconNameById range-checks the id
 * before delegating to GetDataById.
 */
using UnityEngine;
using PeldeRia;
using System;

public class CountryData : ConfigData
{
    public static CountryData[] datas;
    public int m_Id;
    public string m_CountryEN;
    public string m_CountryENName;
    public string m_CountryCN;
    public string m_IconName;
    public CountryData() : base()
    {
    }
    public CountryData(string name)
        : base(name)
    {
    }
    private static int NUM = 240;
    public override void LoadData()
    {
        try
        {
            string[] confLineArray;
            // Always reads the bundled resource; IsExternalValid is set, but this loader never
            // reads or copies an external file.
            confLineArray = TxtReadUtil.ReadFromFileInResourcesBySplit(InternalPath, TxtReadUtil.SPS);
            IsExternalValid = true;
            
            if (confLineArray == null || confLineArray.Length == 0)
            {
                return;
            }
            confLineArray[1] = confLineArray[1].Replace(",", string.Empty);
            int len = System.Convert.ToInt32(confLineArray[1]);
            if (datas == null || len != NUM)
            {
                datas = new CountryData[len];
                NUM = len;
            }

            CountryData data = new CountryData();
            int offset = 2;
            object[] array = ParseData.ParseObjects(data.GetType(), confLineArray, offset, len);
            for (int i = 0; i < array.Length; i++)
            {
                datas[i] = (CountryData)array[i];
            }
        }
        catch (Exception ex)
        {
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

    public static CountryData GetDataById(int id)
    {
        //binary search
        int low = 0;
        // Requires datas to be sorted by ascending m_Id. With ids 0..239 and a target of 5, middle
        // visits 119, 59, 29, 14, 6, 2, 4 and then 5, where it matches.
        int high = datas.Length - 1;

        while (low <= high)
        {
            // Computes the midpoint as low plus half the span, which avoids the overflow that low
            // + high could cause.
            int middle = low + ((high - low) >> 1);
            if (datas[middle].m_Id == id)
            {
                return datas[middle];
            }

            if (datas[middle].m_Id > id)
            {
                high = middle - 1;
            }
            else
            {
                low = middle + 1;
            }
        }

        // Reached when the search range empties, meaning no row has this id.
        return null;
    }

    public static string GetIconNameById(int id)
    {
        // Ids below -1 or above 238 return an empty string without a search; ids inside that range
        // are looked up, and the icon name of the match is returned.
        if (id < -1 || id > 238) return string.Empty;
        return GetDataById(id).m_IconName;
    }

    public string toString()
    {
        return " m_id=" + m_Id;
    }
}
