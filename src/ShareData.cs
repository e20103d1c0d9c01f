/*
 * Loads the share table and picks which share entries apply after a match. LoadData reads the
 * external copy when valid or the bundled resource otherwise, copying the latter outward, takes
 * the row count from text row 1, parses rows from index 2 and retries once from the bundled file
 * on failure. GetSharedIds runs the win-streak check and four match statistic checks in a fixed
 * order and fills at most two slots of the static sharedIds array. GetDsp and GetIconId then turn
 * a chosen row into text and an icon number. Values 0 to 5 in sharedIds are winStreakNums
 * positions; 6 to 9 come from the statistic checks.
 */
using System;
using Newtonsoft.Json.Utilities;
using UnityEngine;
using VALVIVIO.ResourceManager;

/// <summary>
/// 微博好友最大连胜数分享表
/// </summary>
public class ShareData : ConfigData
{

    /// <summary>
    /// 静态数据，每个成员是一行
    /// </summary>
    private static ShareData[] datas;

    /// <summary>
    /// 目前表格数量
    /// </summary>
    private static int NUM = 10;

    /// <summary>
    /// 集数编号
    /// </summary>
    public int m_Id;

    /// <summary>
    /// 标题
    /// </summary>
    public string m_Title;

    /// <summary>
    /// 分享描述1
    /// </summary>
    public string m_Dsp;

    /// <summary>
    /// 分享描述2，附带次数
    /// </summary>
    public string m_AddDsp1;

    /// <summary>
    /// 分享描述3，附杆次数
    /// </summary>
    public string m_AddDsp2;

    /// <summary>
    /// Win streak milestones; the position of an exact match becomes share id 0 to 5.
    /// </summary>
    public static int[] winStreakNums = new int[]
    {
          3,
          5,
          10,
          20,
          50,
          100
    };

    /// <summary>
    /// Smallest best combo in one round that qualifies for share id 6.
    /// </summary>
    public static int crazyComboNum = 5;
    /// <summary>
    /// Smallest number of balls potted in one shot that qualifies for share id 7.
    /// </summary>
    public static int magicShotNum = 3;

    /// <summary>
    /// One static array reused by GetSharedIds and Test_GetSharedIds; every caller gets the same
    /// instance, so a later call overwrites an earlier result. -1 marks an empty slot.
    /// </summary>
    public static int[] sharedIds = new int[2] { -1, -1 };

    /// <summary>
    /// 构造
    /// </summary>
    public ShareData() { }

    public ShareData(string name) : base(name) { }

    /// <summary>
    /// 读表
    /// </summary>
    public override void LoadData()
    {
        try
        {
            string[] arrTxt;
            if (IsExternalValid)
            {
                arrTxt = TxtReadUtil.ReadExternalFileBySplit(ExternalPath, TxtReadUtil.SPS);
            }
            else
            {
                arrTxt = TxtReadUtil.ReadFromFileInResourcesBySplit(InternalPath, TxtReadUtil.SPS);

                IsExternalValid = true;
                // 拷贝到Externnal
                AssetUpdateManager.Instance.CopyInternalToExternal(InternalPath, ExternalPath);
            }

            if (arrTxt == null || arrTxt.Length == 0)
                return;

            // Commas are stripped from the count cell before conversion.
            arrTxt[1] = arrTxt[1].Replace(",", string.Empty);
            int num = Convert.ToInt32(arrTxt[1]);

            // Reallocates only when the count read differs from NUM; otherwise rows are
            // overwritten in place.
            if (datas == null || num != NUM)
            {
                datas = new ShareData[num];
                NUM = num;
            }

            ShareData temp = new ShareData();
            int colStart = 2;
            object[] objs = ParseData.ParseObjects(temp.GetType(), arrTxt, colStart, num);
            for (int i = 0; i < objs.Length; ++i)
            {
                datas[i] = (ShareData)objs[i];
            }
        }

        catch (Exception ex)
        {
            Debug.LogWarning(ex);
            if (TRY_LOD)
            {
                IsExternalValid = false;
                // TRY_LOD is off during the nested call, so the bundled-file retry happens at most
                // once.
                TRY_LOD = false;
                LoadData();
                TRY_LOD = true;
            }
        }
    }

    /// <summary>
    /// 根据id，获取排序后的W表中的Data
    /// </summary>
    public static ShareData GetDataById(int id)
    {
        // Indexes by array position, not by m_Id; an id outside the array throws.
        return datas[id];
    }

    /// <summary>
    /// ToString()
    /// </summary>
    public string toString()
    {
        return " m_id=" + m_Id;
    }

    /// <summary>
    /// 获取描述
    /// </summary>
    public string GetDsp()
    {
        // Ids below 6 and ids 8 and 9 return the description unchanged; 6 and 7 put the player's
        // best combo or best single-shot pot count in place of '[num]', and any other id gives an
        // empty string. Example: m_Id 6 with maxComboInOneRound 7 turns '[num]' into '7'.
        if (m_Id < 6 || m_Id == 8 || m_Id == 9)
        {
            return m_Dsp;
        }
        else
        {
            VSStatisData data = GameData.Instance().poolData.vsStatisData;
            if (m_Id == 6)
            {
                return m_Dsp.Replace("[num]", data.maxComboInOneRound + string.Empty);
            }
            else if (m_Id == 7)
            {
                return m_Dsp.Replace("[num]", data.maxPottedInOneShoot + string.Empty);
            }
            return string.Empty;
        }
    }

    /// <summary>
    /// 获取图片ID
    /// </summary>
    public int GetIconId()
    {
        // Rows below 6 share icon 0; from 6 on the icon is m_Id minus 5, so 6 gives 1 and 9 gives
        // 4.
        if (m_Id < 6)
        {
            return 0;
        }
        else
        {
            return m_Id - 5;
        }
    }

    /// <summary>
    /// 测试用
    /// </summary>
    public static int[] Test_GetSharedIds()
    {
        // Fills the shared array with ids 5 and 7 without looking at any match data.
        sharedIds[0] = 5;
        sharedIds[1] = 7;
        return sharedIds;
    }

    /// <summary>
    /// 获取可替代id
    /// </summary>
    public static int[] GetSharedIds(PoolData data)
    {
        // Both slots are reset first because the array keeps the previous call's result.
        sharedIds[0] = -1;
        sharedIds[1] = -1;

        //连胜
        int winStreak = data.selfData.winStreak;
        for (int i = 0; i < winStreakNums.Length; ++i)
        {
            // Only an exact match counts: a streak of 4 matches nothing, while a streak of 5 sets
            // slot 0 to position 1.
            if (winStreak == winStreakNums[i])
            {
                sharedIds[0] = i;
            }
        }

        //疯狂连杆
        if (data.vsStatisData.maxComboInOneRound >= crazyComboNum)
        {
            // Each later check fills slot 0 if it is still empty, otherwise slot 1; slot 1 is
            // overwritten by every later passing check, so with three or more passes only the
            // first and the last are kept.
            if (sharedIds[0] == -1)
            {
                sharedIds[0] = 6;
            }
            else
            {
                sharedIds[1] = 6;
            }
        }

        //神奇一杆
        if (data.vsStatisData.maxPottedInOneShoot >= magicShotNum)
        {
            if (sharedIds[0] == -1)
            {
                sharedIds[0] = 7;
            }
            else
            {
                sharedIds[1] = 7;
            }
        }

        //击打目标球
        int targetCount = data.poolType == 0 ? 8 : 9;
        // The pot-count threshold is 8 when poolType is 0 and 9 for any other pool type.
        if (data.vsStatisData.pottedCountInOneTurn >= targetCount)
        {
            if (sharedIds[0] == -1)
            {
                sharedIds[0] = 8;
            }
            else
            {
                sharedIds[1] = 8;
            }
        }

        //8球成功
        if (data.vsStatisData.isPot8BallInFirstShoot)
        {
            if (sharedIds[0] == -1)
            {
                sharedIds[0] = 9;
            }
            else
            {
                sharedIds[1] = 9;
            }
        }

        return sharedIds;
    }
}
