/*
 * Loads bet-change rows, each with five bet values and five matching probabilities, and
 * precomputes for each row the bet whose probability is highest. Loading follows the shared
 * pattern: external file or bundled resource, count in element 1, rows from element 2, and one
 * fallback retry from the bundled file on any exception. GetBetData and GetBetDataLength read the
 * static datas array filled here.
 */
using UnityEngine;
using PeldeRia;
using System;
using VALVIVIO.ResourceManager;

public class ChangeBetData : ConfigData
{
    static ChangeBetData[] datas;

    /// <summary>
    /// Set only by LoadData, to the bet paired with the largest of the five probabilities.
    /// </summary>
    public float BetOfMaxProb { get; set; }

    public ChangeBetData()
        : base()
    {
    }
    public ChangeBetData(string name)
        : base(name)
    {
    }
    public int m_Id;
    public int m_PriceType;
    public int m_PriceNum;
    public float m_Bet1;
    public float m_Bet2;
    public float m_Bet3;
    public float m_Bet4;
    public float m_Bet5;
    public float m_BetPro1;
    public float m_BetPro2;
    public float m_BetPro3;
    public float m_BetPro4;
    public float m_BetPro5;

    private float[] bets;
    private float[] betPros;
    public static int NUM = 20;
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
            if (datas == null || len != NUM)
            {
                datas = new ChangeBetData[len];
                NUM = len;
            }

            ChangeBetData data = new ChangeBetData();
            int offset = 2;
            object[] array = ParseData.ParseObjects(data.GetType(), confLineArray, offset, len);
            for (int i = 0; i < array.Length; i++)
            {
                datas[i] = (ChangeBetData)array[i];
                // Divides each probability column by 100, so a file value of 25 becomes 0.25; this
                // is applied to freshly parsed objects on every load.
                datas[i].m_BetPro1 = datas[i].m_BetPro1 / 100;
                datas[i].m_BetPro2 = datas[i].m_BetPro2 / 100;
                datas[i].m_BetPro3 = datas[i].m_BetPro3 / 100;
                datas[i].m_BetPro4 = datas[i].m_BetPro4 / 100;
                datas[i].m_BetPro5 = datas[i].m_BetPro5 / 100;
                // Packs the five columns into parallel arrays, so index j of bets pairs with index
                // j of betPros.
                datas[i].bets = new float[] { datas[i].m_Bet1, datas[i].m_Bet2, datas[i].m_Bet3, datas[i].m_Bet4, datas[i].m_Bet5 };
                datas[i].betPros = new float[] { datas[i].m_BetPro1, datas[i].m_BetPro2, datas[i].m_BetPro3, datas[i].m_BetPro4, datas[i].m_BetPro5 };

                int index = -1;
                float maxBetProb = -1.0f;
                for (int j = 0; j < datas[i].betPros.Length; j++)
                {
                    // Strict greater-than keeps the first of equal maxima: probabilities 0.10,
                    // 0.40, 0.40, 0.05, 0.05 give index 1. Starting from -1 lets any non-negative
                    // probability win the first comparison.
                    if (datas[i].betPros[j] > maxBetProb)
                    {
                        maxBetProb = datas[i].betPros[j];
                        index = j;
                    }
                }
                datas[i].BetOfMaxProb = datas[i].bets[index];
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

    public static ChangeBetData GetBetData(int id)
    {
        // Out-of-range ids return null instead of throwing; id is a position, not m_Id.
        if (id < 0 || id >= datas.Length)
            return null;
        return datas[id];
    }

    public static int GetBetDataLength()
    {
        return datas.Length;
    }

    public string toString()
    {
        return " m_id=" + m_Id;
    }
}
