/*
 * Local settings and one-off flags, saved as JSON through RWData under the "SettingData" key. The
 * constructor gives fresh settings an empty purchase list instead of null.
 */
using System.Collections.Generic;

/// <summary>
/// 本地设置与一次性标记，保存在prefsKey下
/// </summary>
public class SettingData : RWData
{
    public static readonly string prefsKey = "SettingData";

    /// <summary>
    /// 启动次数；GameData每次载入加1
    /// </summary>
    public int startGameTimes;

    public bool IsPowerBarLeft;
    public bool facebookDlgDontShow;
    public bool freeHamperOpened;
    public bool firstPayHamperOpend;
    public bool hasTable4Before_Midsummer;
    public bool isRated;
    public bool isShowedMoreGame;
    public bool isTutorialOver;

    /// <summary>
    /// 仲夏活动已购买的礼包id
    /// </summary>
    public List<int> MidsummerPurchaseList;

    public SettingData()
    {
        MidsummerPurchaseList = new List<int>();
    }
}
