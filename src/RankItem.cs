/*
 * Fills one ranking row. The zero-based rank shows one higher, so 0 reads "1", and the level is
 * prefixed with "Lv.".
 */
using UnityEngine;

/// <summary>
/// 排行榜的一行（预制体 UI/RankItem）：名次、名字、等级、周赢金币
/// </summary>
public class RankItem : MonoBehaviour
{
    public UILabel rank_UILabel;
    public UILabel name_UILabel;
    public UILabel lv_UILabel;
    public UILabel win_UILabel;

    /// <summary>
    /// rank 从0起，显示为 rank + 1
    /// </summary>
    public void UpdateUI(int rank, WeekScoreItem item)
    {
        rank_UILabel.text = "" + (rank + 1);
        name_UILabel.text = item.name;
        lv_UILabel.text = "Lv." + item.lv;
        win_UILabel.text = item.str_weeklyWinnings;
    }
}
