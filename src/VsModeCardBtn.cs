/*
 * Shows a mode's entry fee and reward on a card. When the coin check passes, a click sends a match
 * request with the card's mode id and opens a waiting dialog. Press and drag events go on to the
 * group drag controller.
 */
using UnityEngine;

/// <summary>
/// 对战模式面板里的一张球台卡：报名费和奖金来自 VsMode 表。点击时钱不够报名费则打开金币商店，
/// 够则在线匹配这张球台（等待中显示 NetWaiting，等不到对手时取消匹配）；拖动卡片滚动所在的面板。
/// </summary>
public class VsModeCardBtn : ScrollItem
{
    public VsGroupDragCtr vsGroupDragCtr;

    /// <summary>
    /// 0 为8球1v1，1 为8球巡回赛，2 为9球1v1（见 DealMgr.GetCanPlayModeMaxId）
    /// </summary>
    public int type;

    public UILabel entryFee_UILabel;    // 报名费
    public UILabel reward_UILabel;      // 奖金

    private VsModeData data;

    /// <summary>
    /// SetData must run before any click, because OnClick reads the fee and the id from data.
    /// </summary>
    public void SetData(VsModeData data)
    {
        this.data = data;
        entryFee_UILabel.text = "EntryFee " + data.m_EntryFee;
        reward_UILabel.text = data.m_Reward.ToString();
    }

    void OnClick()
    {
        AudioManager.PlaySound_Btn();
        if (!DealMgr.Instance().IsCoinEnough(data.m_EntryFee))
        {
            return;
        }
        NetMgr.Instance().MatchRequest(data.m_Id);
        // The waiting dialog receives MatchQuitRequest as the callback it holds.
        UIMgr2D.Instance().dlgPanelCtr.NetWaiting.Show(NetMgr.Instance().MatchQuitRequest);
    }

    void OnPress(bool state)
    {
        if (state)
        {
            vsGroupDragCtr.OnTouchDown();
        }
        else
        {
            vsGroupDragCtr.OnTouchUp();
        }
    }

    void OnDrag(Vector2 delta)
    {
        vsGroupDragCtr.OnDrag(delta);
    }
}
