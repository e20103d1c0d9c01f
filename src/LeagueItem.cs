/*
 * Fills one weekly-rank reward row with its level range, prize icon and prize amount.
 */
using UnityEngine;

public class LeagueItem : MonoBehaviour {
    public UILabel lvRange_UILabel;
    public UILabel prizeNum_UILabel;
    public UISprite prizeIcon_UILable;

    /// <summary>
    /// Indexed directly by id, so UpdateUI accepts only 0 to 6.
    /// </summary>
    string[] lvRanges = new string[] { "1-15", "16-30", "31-50", "51-75", "76-100", "101-150", "151-500" };

    public void UpdateUI(int id) {
        int rewardId = WeekRankRewardData.GetId(id, 4);

        WeekRankRewardData data = WeekRankRewardData.GetDataById(rewardId);
        int prizeType = data.m_RewardType;
        int num = data.m_Reward;

        SpriteName.UpdateUISpriteName(prizeType, 0, prizeIcon_UILable);
        prizeNum_UILabel.text = "" + (num);
        lvRange_UILabel.text = lvRanges[id];
    }
}
