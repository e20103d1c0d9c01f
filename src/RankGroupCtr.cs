/*
 * Shows one weekly board chosen by m_Type and m_Last. Both fields keep their values between
 * openings because ShowIn does not reset them. ShowIn fixes the week's end moment and fills the
 * board from RankData. Each button changes the board or the week and refills it, and Update
 * redraws the countdown every frame. UpdateUI reuses a growing pool of rows made from the RankItem
 * prefab.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 排行榜（InfPanelCtr 的一部分）：本周或上周的世界（1）、地区（2）、联赛（4）榜单（RankData），
/// 每个玩家一行（名次、名字、等级、周赢金币），自己的一行，本周剩余时间；规则按钮打开该榜单的规则
/// </summary>
public class RankGroupCtr : DoTweenAnimationPanel
{
    /// <summary>
    /// Indexed directly by m_Type (1 world, 2 region, 4 league), so slots 0 and 3 are blank
    /// placeholders.
    /// </summary>
    static readonly string[] TITLES = { "", "WORLD", "REGION", "", "LEAGUE" };

    public UILabel title_UILabel;
    public UILabel leftTime_UILabel;
    public UIGrid grid;
    public RankItem selfItem;

    public UIButton worldBtn;
    public UIButton regionBtn;
    public UIButton leagueBtn;
    public UIButton curWeekBtn;
    public UIButton lastWeekBtn;
    public UIButton ruleBtn;
    public UIButton closeBtn;

    /// <summary>
    /// 各行（预制体 UI/RankItem），按需要生成
    /// </summary>
    List<RankItem> items = new List<RankItem>();
    int m_Type = Var.TYPE_WORLD;
    bool m_Last;
    /// <summary>
    /// 本周结束的时间（毫秒）
    /// </summary>
    long m_EndTime;

    /// <summary>
    /// 按钮的 onClick
    /// </summary>
    void Awake()
    {
        // Board buttons keep the current week choice, and the week buttons below keep the current
        // board.
        EventDelegate.Add(worldBtn.onClick, delegate { OnBoard(Var.TYPE_WORLD, m_Last); });
        EventDelegate.Add(regionBtn.onClick, delegate { OnBoard(Var.TYPE_REGION, m_Last); });
        EventDelegate.Add(leagueBtn.onClick, delegate { OnBoard(Var.TYPE_LEAGUE_LV, m_Last); });
        EventDelegate.Add(curWeekBtn.onClick, delegate { OnBoard(m_Type, false); });
        EventDelegate.Add(lastWeekBtn.onClick, delegate { OnBoard(m_Type, true); });
        EventDelegate.Add(ruleBtn.onClick, OnRule);
        EventDelegate.Add(closeBtn.onClick, OnClose);
    }

    /// <summary>
    /// 排行榜开始时隐藏
    /// </summary>
    public void Init()
    {
        Util3D.SetItemVisible(this, false);
    }

    /// <summary>
    /// 显示排行榜（RankData 已由服务器的排行榜回复更新）：上次看的榜单
    /// </summary>
    public override void ShowIn(float duration = 0.4f, object arg = null)
    {
        base.ShowIn(duration, arg);
        // Turns the server's remaining time into an absolute end moment once, so Update can count
        // down without new data. For example, 3,725,000 ms left shows 01:02:05.
        m_EndTime = TimeUtil.CurrentTimeMills() + GameData.Instance().netData.rankData.leftTime;
        UpdateUI();
    }

    void Update()
    {
        // Clamped at zero so the label stops at 00:00:00 after the week ends instead of going
        // negative.
        leftTime_UILabel.text = TimeUtil.GetTimeString_hms(Math.Max(0L, m_EndTime - TimeUtil.CurrentTimeMills()) / 1000);
    }

    public override void OnClose()
    {
        // Closing goes through the menu scene's panel stack, not a direct hide.
        GameMgr.Instance().M_MenuSceneCtr.OnBack();
        AudioManager.PlaySound_Btn();
    }

    /// <summary>
    /// 换榜单：type 1世界，2地区，4联赛；last 上周
    /// </summary>
    void OnBoard(int type, bool last)
    {
        m_Type = type;
        m_Last = last;
        UpdateUI();
        AudioManager.PlaySound_Btn();
    }

    void OnRule()
    {
        UIMgr2D.Instance().dlgPanelCtr.ShowRankRuleDlg(m_Type);
        AudioManager.PlaySound_Btn();
    }

    void UpdateUI()
    {
        WeekScoreStatis statis = GameData.Instance().netData.rankData.GetWeekSocreStatis(m_Type, m_Last);
        // For example, type 2 with m_Last true reads "REGION - LAST WEEK".
        title_UILabel.text = TITLES[m_Type] + (m_Last ? " - LAST WEEK" : " - THIS WEEK");
        GameObject rankItem_Prefab = ResourceMgr.Instance().M_ObjResourceMgr.m_RankItem_Prefab;
        // Rows are only ever added. The pool grows to the largest board seen, with names
        // RankItem00, RankItem01 and so on.
        while (items.Count < statis.items.Count)
        {
            GameObject item = (GameObject)Instantiate(rankItem_Prefab);
            item.name = "RankItem" + items.Count.ToString("D2");
            Util3D.SetParent(grid.transform, item.transform);
            items.Add(item.GetComponent<RankItem>());
        }
        for (int i = 0; i < items.Count; i++)
        {
            // Rows beyond this board's count are hidden, not destroyed. With 5 rows and 3 entries,
            // rows 3 and 4 are hidden.
            bool visible = i < statis.items.Count;
            Util3D.SetItemVisible(items[i], visible);
            if (visible)
            {
                items[i].UpdateUI(i, statis.items[i]);
            }
        }
        grid.Reposition();
        // The player's own row gets the board's selfRank, which is zero-based like the list index.
        selfItem.UpdateUI(statis.selfRank, statis.selfItem);
    }
}
