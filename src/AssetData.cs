/*
 * Saved player assets with linear lookups by id; InitData sets the first-launch contents,
 * replacing whatever the lists held.
 */
using System.Collections.Generic;

/// <summary>
/// 玩家的资产：球杆、球桌、碎片、头像和免费转盘次数，保存在prefsKey下
/// </summary>
public class AssetData : RWData
{
    public static readonly string prefsKey = "AssetData";

    public int freeSpinTimes;

    public List<int> avatarIds;
    public List<DD_Cue> cues;
    public List<DD_Table> tables;
    public List<DD_Fragment> fragments;

    public AssetData()
    {
        avatarIds = new List<int>();
        cues = new List<DD_Cue>();
        tables = new List<DD_Table>();
        fragments = new List<DD_Fragment>();
    }

    /// <summary>
    /// 首次启动时的初始资产：默认球杆（耐久-1为不限）、0号球桌、0号头像
    /// </summary>
    public void InitData()
    {
        // Each list is cleared before the defaults are added, so calling InitData twice does not
        // duplicate them.
        cues.Clear();
        cues.Add(new DD_Cue(Var.DEFAULT_CUE_ID, -1));
        tables.Clear();
        tables.Add(new DD_Table(0));
        avatarIds.Clear();
        avatarIds.Add(0);
        fragments.Clear();
    }

    public DD_Cue Get_DDCue(int id)
    {
        // Linear scan; returns the first cue with the id, or null when the player does not own it.
        for (int i = 0; i < cues.Count; i++)
        {
            if (cues[i].id == id)
            {
                return cues[i];
            }
        }
        return null;
    }

    public bool IsOwnTable(int id)
    {
        // True when any owned table record has the id.
        for (int i = 0; i < tables.Count; i++)
        {
            if (tables[i].id == id)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 没有该碎片时为0
    /// </summary>
    public int GetFragmentNum(int id)
    {
        // Returns the count of the first matching record.
        for (int i = 0; i < fragments.Count; i++)
        {
            if (fragments[i].id == id)
            {
                return fragments[i].num;
            }
        }
        return 0;
    }
}
