/*
 * Shows one reward row for each tier in the event module's tier list and fills each row from its
 * tier. Rows are created the first time they are needed and reused when the dialog opens again.
 */
using System.Collections.Generic;
using PeldeRia.VALVIVIO.Framework;
using UnityEngine;

/// <summary>
/// 赢局奖励一览的对话框（活动内容页的 "全部奖励" 打开）：活动的每一挡（EventDailyWinReward 表的阶段）一项，
/// 显示它的中间奖励、最终奖励和进度；和节日说明窗体一样在菜单的面板栈上，关闭按钮和返回键关闭
/// </summary>
public class VictoryRewardDlgCtr : FestivalInfoDlgCtr
{
    /// <summary>
    /// 第一挡的项，其余各挡照它复制，依次往下排
    /// </summary>
    public UITierItem tierItem;
    public int spanY = 120;

    List<UITierItem> tierItems = new List<UITierItem>();

    /// <summary>
    /// 奖励图上的数量文字（Label）
    /// </summary>
    void Awake()
    {
        tierItem.finalRewardSprite.transform.Find("Label").GetComponent<UILabel>();
        tierItem.midRewardObj.transform.Find("Label").GetComponent<UILabel>();
    }

    /// <summary>
    /// Declared with new, so a call made through a FestivalInfoDlgCtr reference runs the base
    /// ShowIn and skips building the rows.
    /// </summary>
    public new void ShowIn(float duration = 0.5f)
    {
        List<TierModel> tiers = ((EventModule)ModuleManager.Instance.GetModule(ModuleDef.EventModule)).Model.TierModels;
        // The row list only grows. If there are fewer tiers than rows, the extra rows stay in
        // place and the fill loop below does not touch them.
        while (tierItems.Count < tiers.Count)
        {
            // The first row reuses the tierItem already placed in the scene, and each further row
            // is a clone of it.
            UITierItem item = tierItems.Count == 0 ? tierItem : ((GameObject)Instantiate(tierItem.gameObject)).GetComponent<UITierItem>();
            Util3D.SetParent(transform, item.transform);
            // Row n sits at y = -n * spanY, so with the default of 120 the third row (n = 2) sits
            // at -240.
            item.transform.localPosition = new Vector3(0, -tierItems.Count * spanY, 0);
            tierItems.Add(item);
        }
        base.ShowIn(duration);
        for (int i = 0; i < tiers.Count; i++)
        {
            tierItems[i].name = tiers[i].Name;
            tierItems[i].Init(tiers[i]);
        }
    }
}
