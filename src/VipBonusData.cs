/*
 * Holds VIP bonus rows loaded through ConfigDataEx. After the base load, LoadData sorts rows by
 * m_ShowId, then parses each row's '_'-separated m_Bets text into Bets and m_OverFlow into
 * OverFlow. GetVipBonusRatio finds a row by m_Id and reads the bet value for a 1-based level.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PeldeRia.ConfigData;
using UnityEngine;

public class VipBonusData : ConfigDataEx<VipBonusData>
{
    public string m_Name;

    public int m_ShowId;

    public string m_Bets;

    public string m_OverFlow;

    public float[] Bets
    {
        get; private set;
    }

    public float OverFlow
    {
        get; private set;
    }

    public VipBonusData() { }

    public VipBonusData(string name) : base(name) { }

    public override void LoadData()
    {
        base.LoadData();

        // List.Sort is not stable, so rows sharing an m_ShowId may come out in any order.
        List<VipBonusData> list = datas.ToList();
        list.Sort(Comparison);
        for (int i = 0; i < datas.Length; ++i)
        {
            datas[i] = list[i];
        }

        for(int i = 0; i < datas.Length; ++i)
        {
            VipBonusData data = datas[i];

            string[] strs = data.m_Bets.Split('_');
            // The value count must be even: "1_2_3_4" gives four values, while "1_2_3" throws and
            // stops the load, leaving later rows unparsed.
            if(strs.Length % 2 != 0)
            {
                throw new UnityException("Error!");
            }

            data.Bets = new float[strs.Length];
            for(int j = 0; j < strs.Length; ++j)
            {
                data.Bets[j] = Convert.ToSingle(strs[j]);
            }

            data.OverFlow = Convert.ToSingle(data.m_OverFlow);
        }
    }

    /// <summary>
    /// Orders by m_ShowId ascending; equal ids compare as 0.
    /// </summary>
    private int Comparison(VipBonusData data1, VipBonusData data2)
    {
        if(data1.m_ShowId > data2.m_ShowId)
        {
            return 1;
        }
        else if(data1.m_ShowId < data2.m_ShowId)
        {
            return -1;
        }
        else
        {
            return 0;
        }
    }

    public static float GetVipBonusRatio(int id, int level)
    {
        try
        {
            for (int i = 0; i < datas.Length; i++)
            {
                if (datas[i].m_Id == id)
                {
                    // level is 1-based: level 1 reads Bets[0]. A missing id, a level outside the
                    // array or an unloaded table ends in the catch, which rethrows it as a
                    // UnityException carrying the original exception text.
                    return datas[i].Bets[level - 1];
                }
            }
            throw new UnityException("Error");
        }
        catch (Exception ex)
        {
            throw new UnityException(ex.ToString());
        }
    }
}
