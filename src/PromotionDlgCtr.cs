/*
 * Drives one downloaded promotion window. Init stores the promotion list, the panel and an
 * absolute end time, and wires the buy button. Update counts down each frame and asks the panel to
 * remove the window once time runs out. BeforeDestroy must be called to unhook the handler Init
 * added.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 一个促销窗体（下载的资源）：剩余时间、价格；点购买交给 PromotionPanelCtr.OnBuy，
/// 时间到了从促销面板移除
/// </summary>
public class PromotionDlgCtr : MonoBehaviour
{
    public UILabel leftTime_UILabel;
    public UILabel price_UILabel;
    public UIButton buyBtn;

    int id;
    int subId;
    List<Promotion> promotions;
    PromotionPanelCtr panelCtr;
    long endTime;

    public int Id
    {
        get { return id; }
    }

    public int SubId
    {
        get { return subId; }
    }

    public List<Promotion> Promotions
    {
        get { return promotions; }
    }

    /// <summary>
    /// 窗体名（去掉 "(Clone)"）是 PromotionArt 表的 m_DlgName，那一行的 m_Id 是这个促销的 id
    /// </summary>
    void Awake()
    {
        string dlgName = name.Replace("(Clone)", string.Empty);
        for (int i = 0; i < PromotionArtData.NUM; i++)
        {
            if (PromotionArtData.GetPromotionArtData(i).m_DlgName == dlgName)
            {
                // The loop does not stop at a match, so if several rows share the name, the last
                // row's id wins; Init overwrites it later in any case.
                id = PromotionArtData.GetPromotionArtData(i).m_Id;
            }
        }
    }

    /// <summary>
    /// leftTime 为剩余的毫秒数
    /// </summary>
    public void Init(int id, int subId, int type, long leftTime, List<Promotion> promotions, PromotionPanelCtr panelCtr)
    {
        this.id = id;
        this.subId = subId;
        this.promotions = promotions;
        this.panelCtr = panelCtr;
        // An absolute end time keeps the countdown tied to the clock rather than to frame timing.
        endTime = TimeUtil.CurrentTimeMills() + leftTime;
        // The price and the buy button both read only the first promotion, so the list must hold
        // at least one.
        price_UILabel.text = "$" + promotions[0].Price;
        EventDelegate.Add(buyBtn.onClick, OnBuy);
    }

    void Update()
    {
        long left = endTime - TimeUtil.CurrentTimeMills();
        if (left <= 0)
        {
            panelCtr.RemovePromtCtr(this);
            return;
        }
        // left is in milliseconds; integer division gives whole seconds, e.g. 90,500 ms becomes
        // 90.
        leftTime_UILabel.text = TimeUtil.GetTimeString_hms(left / 1000);
    }

    void OnBuy()
    {
        panelCtr.OnBuy(promotions[0].Sku);
    }

    public void BeforeDestroy()
    {
        EventDelegate.Remove(buyBtn.onClick, OnBuy);
    }
}
