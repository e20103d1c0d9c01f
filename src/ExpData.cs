/*
 * Loads the experience table, where row i's m_Value is the experience needed to pass level i, and
 * converts a total experience into a level and a progress fraction. LoadData reads the external
 * copy when it is valid, otherwise the bundled resource, which it then copies outward. Text row 1
 * holds the row count and rows are parsed from index 2 into the static array. Both static lookups
 * walk the array up to NUM, so LoadData must run first.
 */
using System;
using Newtonsoft.Json.Utilities;
using UnityEngine;
using VALVIVIO.ResourceManager;

public class ExpData : ConfigData
{
    private static ExpData[] datas;

    /// <summary>
    /// Counts LoadData passes that got through the file read, including ones that found no data.
    /// </summary>
    private static int copyCnt;

    public int m_Id;

    public int m_Value;

    public ExpData()
    { }

    public ExpData(string name) : base(name)
    { }

    /// <summary>
    /// Row count, replaced by the count read in LoadData; the lookups loop up to it.
    /// </summary>
    private static int NUM = 200;

    public override void LoadData()
    {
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
            ExpData.copyCnt++;
            if (source == null || source.Length == 0)
            {
                return;
            }
            // Commas are stripped from the count cell before conversion so a formatted count still
            // parses.
            source[1] = source[1].Replace(",", string.Empty);
            int num = Convert.ToInt32(source[1]);
            // The array is reallocated only when the count changes; otherwise rows are overwritten
            // in place.
            if (ExpData.datas == null || num != ExpData.NUM)
            {
                ExpData.datas = new ExpData[num];
                ExpData.NUM = num;
            }
            ExpData expData = new ExpData();
            object[] array = ParseData.ParseObjects(expData.GetType(), source, 2, num);
            for (int i = 0; i < array.Length; i++)
            {
                ExpData.datas[i] = (ExpData)array[i];
            }
        }
        catch (Exception ex)
        {
            Debug.LogWarning(ex);
            // On failure, when TRY_LOD is set, the load is retried once from the bundled file.
            if (TRY_LOD)
            {
                this.IsExternalValid = false;
                // Clearing TRY_LOD during the nested call keeps a second failure from recursing
                // again.
                this.TRY_LOD = false;
                this.LoadData();
                this.TRY_LOD = true;
            }
        }
    }

    /// <summary>
    /// Subtracts each level's cost in turn; the first level that drives the remainder negative is
    /// the result, and progress is the part reached within it. Example: costs 100 and 200 with exp
    /// 150 give 50, then -150, so lv 1 and progress (-150+200)/200 = 0.25. Exp of exactly 100 gives
    /// lv 1 with progress 0.
    /// </summary>
    public static LvData GetLvByExp(long exp)
    {
        LvData lvData = new LvData();
        for (int i = 0; i < ExpData.NUM; i++)
        {
            exp -= ExpData.datas[i].m_Value;
            if (exp < 0L)
            {
                lvData.lv = i;
                lvData.progress = (float)(exp + ExpData.datas[i].m_Value) / ExpData.datas[i].m_Value;
                break;
            }
        }

        // Experience that covers every row yields the last level at full progress.
        if (exp >= 0)
        {
            lvData.lv = ExpData.NUM - 1;
            lvData.progress = 1f;
        }
        return lvData;
    }

    /// <summary>
    /// Removes the cost of every level below lv, after clamping lv to the table, and divides what
    /// is left by that level's cost; a negative remainder counts as 0. Example: costs 100 and 200,
    /// lv 1, exp 150 give 50/200 = 0.25. The result is not capped at 1.
    /// </summary>
    public static float GetLvProgress(int lv, long exp)
    {
        int num = Mathf.Clamp(lv, 0, ExpData.NUM - 1);
        for (int i = 0; i < num; i++)
        {
            exp -= ExpData.datas[i].m_Value;
        }
        if (exp < 0L)
        {
            exp = 0L;
        }
        return exp / (float)ExpData.datas[num].m_Value;
    }

    public string toString()
    {
        return " m_id=" + this.m_Id;
    }
}
