/*
 * Builds display strings for a player's collection and current cue: avatars owned out of 8, cues
 * owned out of the table size, and the current cue's use count and win percentage. UpdateSelf
 * reads the local GameData, while Update reads a server CCPlayer. GetCCCueData finds the current
 * cue in that player's list.
 */
using com.zenradex.proto;

public class OtherStatisData
{
	public OtherStatisData()
	{
        
    }

    public string avatarNum;
    public string cueNum;
    public string curCueUserTimes;
    public string curCueWinPercentage;


    public void UpdateSelf()
    {
        AssetData ass_data = GameData.Instance().assetData;
        avatarNum = ass_data.avatarIds.Count + " / " + 8;
        // When the cue table is loaded, its row count is the denominator; otherwise the fixed 87
        // is used.
        cueNum = CueData.datas == null ? ass_data.cues.Count + " / " + 87 : ass_data.cues.Count + " / " + CueData.datas.Length;
        int cueId = GameData.Instance().playerData.cue_id;
        DD_Cue curCue = ass_data.Get_DDCue(cueId);
        if (curCue != null)
        {
            curCueUserTimes = "Used: " + curCue.use_times;
            // The zero check avoids dividing by zero uses. A cue that was never used shows 0%.
            if (curCue.use_times == 0)
                curCueWinPercentage = "Win Percentage: 0%";
            else
                curCueWinPercentage = "Win Percentage: " + (int)(curCue.win_times / (float)curCue.use_times * 100) + "%";
        }
        else
        {
            // Without a matching cue, both strings fall back to zero values.
            curCueUserTimes = "Used: 0";
            curCueWinPercentage = "Win Percentage: 0%";
        }
    }

    public void Update(CCPlayer player)
    {
        avatarNum = player.AssetData.IconIdsCount + " / " + 8;
        cueNum = CueData.datas == null ? player.AssetData.CuesCount + " / " + 87 : player.AssetData.CuesCount + " / " + CueData.datas.Length;
        int cueId = player.AssetData.CueId;
        CCCueData castData = GetCCCueData(cueId, player.AssetData.CuesList);
        if (castData != null)
        {
            curCueUserTimes = "Used: " + castData.UseTimes;
            if (castData.UseTimes == 0)
                curCueWinPercentage = "Win Percentage: 0%";
            else
                curCueWinPercentage = "Win Percentage: " + (int)(castData.WinTimes / (float)castData.UseTimes * 100) + "%";
        }
        else
        {
            curCueUserTimes = "Used: 0";
            curCueWinPercentage = "Win Percentage: 0%";
        }
    }

    /// <summary>
    /// A linear scan that returns the first cue with the given id, or null if none matches.
    /// </summary>
    public CCCueData GetCCCueData(int cueId, System.Collections.Generic.IList<CCCueData> cues)
    {
        for (int i = 0; i < cues.Count; i++)
        {
            if (cues[i].Id == cueId)
                return cues[i];
        }
        return null;
    }
}
