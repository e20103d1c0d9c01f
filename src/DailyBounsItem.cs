/*
 * One day cell whose UpdateUI takes the day index and its state and fills the labels and icon from
 * that table row.
 */
using UnityEngine;

/// <summary>
/// 每日奖励的一天（DailyBonus 表按行号）：第几天，奖励的图标和数量，状态（已领、今天可领）
/// </summary>
public class DailyBounsItem : MonoBehaviour
{
    public UILabel day_UILabel;
    public UISprite icon_UISprite;
    public UILabel num_UILabel;
    public UILabel state_UILabel;

    public void UpdateUI(int id, int state)
    {
        DailyBounsData data = DailyBounsData.GetDataById(id);
        // Index 0 is shown as "Day 1".
        day_UILabel.text = "Day " + (id + 1);
        SpriteName.UpdateUISpriteName_B(data.m_Type, data.m_ItemId, icon_UISprite);
        num_UILabel.text = "x" + data.m_Num;
        // Any state other than collected or today shows no text.
        state_UILabel.text = state == Var.DAILYBOUNS_REWARDED ? "Collected" : (state == Var.DAILYBOUNS_UNREWARD ? "Today" : string.Empty);
    }
}
