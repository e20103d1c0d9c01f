/*
 * General dialog with a title, content, a row of rewards, an OK button and an optional Cancel
 * button. ShowIn registers the panel, tweens it in and clears the rewards. ShowRewards fills the
 * grid by reusing item instances. ShowRewardsSequence queues reward groups that OnOk shows one at
 * a time. After the last group, OnOk closes through the scene's OnBack and then calls the stored
 * callback once.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 通用对话框：标题、内容、一排奖励（每排最多放几个由调用者分好），确定按钮（可选取消按钮）。
/// 分组显示的奖励按确定后显示下一组，最后一组确定后关闭。
/// </summary>
public class UniverseDlgCtr : DoTweenAnimationPanel
{
    public UILabel titleLabel;
    public UILabel contentLabel;
    public UIGrid rewardGrid;
    public GameObject cancelBtn;

    private Action _onOk;
    private List<UIRewardItem> _rewardItems = new List<UIRewardItem>();
    /// <summary>
    /// Groups still to show; the head of the list is removed as soon as it is displayed.
    /// </summary>
    private List<List<RewardItem1>> _rewardGroups;
    private string _groupTitle;
    private string _groupContent;

    public void ShowIn(string title, string content = null, Action onOk = null, bool showCancel = false, float duration = 0.5f)
    {
        GameMgr.Instance().M_CurSceneCtr.AddPanel(this);
        base.ShowIn(duration);
        _onOk = onOk;
        // An empty list hides every reward item left over from an earlier use.
        ShowRewards(new List<RewardItem1>(), title, content, showCancel);
    }

    public void ShowRewards(List<RewardItem1> rewards, string title, string content, bool showCancel = false)
    {
        titleLabel.text = title;
        contentLabel.text = content;
        cancelBtn.SetActive(showCancel);
        for (int i = 0; i < rewards.Count; i++)
        {
            // Items are created only when the list runs out, e.g. five rewards after an earlier
            // three reuse the first three items and add two new ones.
            if (i == _rewardItems.Count)
            {
                GameObject obj = Instantiate(Resources.Load("VALVIVIO/_Common/UIRewardItem")) as GameObject;
                obj.name = "UIRewardItem" + i;
                obj.transform.parent = rewardGrid.transform;
                obj.transform.localScale = Vector3.one;
                _rewardItems.Add(obj.GetComponent<UIRewardItem>());
            }
            _rewardItems[i].gameObject.SetActive(true);
            _rewardItems[i].Init(rewards[i]);
        }
        // Extra items from a longer earlier list are hidden, not destroyed.
        for (int i = rewards.Count; i < _rewardItems.Count; i++)
        {
            _rewardItems[i].gameObject.SetActive(false);
        }
        rewardGrid.Reposition();
    }

    /// <summary>
    /// 一组一组地显示奖励，确定一次换下一组
    /// </summary>
    public void ShowRewardsSequence(List<List<RewardItem1>> rewardGroups, string title, string content)
    {
        // ShowIn is called without onOk here, so _onOk becomes null and a sequence has no OK
        // callback.
        ShowIn(title, content);
        _rewardGroups = rewardGroups;
        _groupTitle = title;
        _groupContent = content;
        ShowNextGroup();
    }

    private void ShowNextGroup()
    {
        ShowRewards(_rewardGroups[0], _groupTitle, _groupContent);
        _rewardGroups.RemoveAt(0);
    }

    public void OnOk()
    {
        AudioManager.PlaySound_Btn();
        if (_rewardGroups != null && _rewardGroups.Count > 0)
        {
            ShowNextGroup();
            return;
        }
        _rewardGroups = null;
        GameMgr.Instance().M_CurSceneCtr.OnBack();
        if (_onOk != null)
        {
            // Cleared before invoking, so a callback that reopens the dialog with a new onOk keeps
            // that new callback.
            Action onOk = _onOk;
            _onOk = null;
            onOk();
        }
    }

    public void OnCancel()
    {
        AudioManager.PlaySound_Btn();
        // Cancel drops the pending groups and the callback, so onOk never runs.
        _rewardGroups = null;
        _onOk = null;
        GameMgr.Instance().M_CurSceneCtr.OnBack();
    }
}
