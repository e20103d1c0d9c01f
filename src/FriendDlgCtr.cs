/*
 * Shows the friend list. ShowIn registers the panel and requests friends. The list reply builds a
 * new map that reuses existing FriendData objects, so their challenge times survive. UpdateList
 * then removes rows whose names are no longer friend ids, and creates or refreshes one row per
 * friend. Rows are found by their GameObject name, which is the user id. Removal replies drop ids
 * from the map and run the same sync.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using com.zenradex.proto;

/// <summary>
/// 好友窗体：打开时向服务器要好友列表，每个好友一行（名字、等级、挑战和删除按钮，行名为好友id），
/// 还有连接 Facebook 的按钮。好友按钮的角标也由这里更新。
/// </summary>
public class FriendDlgCtr : DoTweenAnimationPanel
{
    public UIGrid grid;
    public UIButton facebookBtn;
    public UIButton closeBtn;

    /// <summary>
    /// 好友id -> 好友（列表刷新时保留挑战时间）
    /// </summary>
    Dictionary<string, FriendData> friends = new Dictionary<string, FriendData>();

    void Awake()
    {
        EventDelegate.Add(facebookBtn.onClick, OnFacebook);
        EventDelegate.Add(closeBtn.onClick, OnClose);
    }

    public override void ShowIn(float duration = 0.5f, object arg = null)
    {
        GameMgr.Instance().M_CurSceneCtr.AddPanel(this);
        base.ShowIn(duration, arg);
        NetMgr.Instance().GetFriendsRequest();
    }

    public override void OnClose()
    {
        GameMgr.Instance().M_CurSceneCtr.OnBack();
        AudioManager.PlaySound_Btn();
    }

    void OnFacebook()
    {
        DlgPanelCtr dlgPanelCtr = UIMgr2D.Instance().dlgPanelCtr;
        GameMgr.Instance().M_CurSceneCtr.AddPanel(dlgPanelCtr.facebookDlgCtr);
        dlgPanelCtr.facebookDlgCtr.ShowIn(0.5f);
    }

    /// <summary>
    /// 好友按钮的角标：没有连接 Facebook 时提示连接
    /// </summary>
    public void UpdateBadge()
    {
        UIFriendBtn friendBtn = UIMgr2D.Instance().menuPanelCtr.bottomGroupCtr.friendBtn.GetComponent<UIFriendBtn>();
        if (GameData.Instance().playerData.IsFacebookIdValid())
        {
            friendBtn.HideBadge();
        }
        else
        {
            friendBtn.ShowBadge(UIFriendBtn.BadgeType.Facebook);
        }
    }

    /// <summary>
    /// 好友列表（API_GET_FRIENDS_RESPONSE）
    /// </summary>
    public void OnResponse_GetFriends(CCHandleFriendsResponse res)
    {
        // A non-zero result leaves the map and rows unchanged.
        if (res.Result != 0)
        {
            return;
        }
        Dictionary<string, FriendData> list = new Dictionary<string, FriendData>();
        foreach (CCPlayerSimpleInfoItem item in res.ItemsList)
        {
            FriendData friend;
            if (friends.TryGetValue(item.Id, out friend))
            {
                friend.Update(item);
            }
            else
            {
                friend = new FriendData(item);
            }
            // Add throws on a repeated key, so each id can appear only once in the reply.
            list.Add(item.Id, friend);
        }
        friends = list;
        UpdateList();
    }

    /// <summary>
    /// 处理好友的结果（API_HANDLE_FRIENDS_RESPONSE）：列出的好友已删除
    /// </summary>
    public void OnResponse_RemoveFriends(CCHandleFriendsResponse res)
    {
        if (res.Result != 0)
        {
            return;
        }
        foreach (CCPlayerSimpleInfoItem item in res.ItemsList)
        {
            friends.Remove(item.Id);
        }
        UpdateList();
    }

    void UpdateList()
    {
        // Walks backwards because destroying a child shifts the later indices. DestroyImmediate
        // removes the row at once, so Reposition no longer sees it.
        for (int i = grid.transform.childCount - 1; i >= 0; i--)
        {
            Transform row = grid.transform.GetChild(i);
            if (!friends.ContainsKey(row.name))
            {
                DestroyImmediate(row.gameObject);
            }
        }
        foreach (FriendData friend in friends.Values)
        {
            UpdateFriend(friend.UserId);
        }
        grid.Reposition();
    }

    /// <summary>
    /// 刷新一个好友的行（没有时从预制体 UI/FriendItem 生成）：发出挑战后不能再挑战
    /// </summary>
    public void UpdateFriend(string userId)
    {
        FriendData friend;
        if (!friends.TryGetValue(userId, out friend))
        {
            return;
        }
        // Buttons are wired only when the row is created, so refreshes do not add extra listeners.
        Transform row = GetRow(userId);
        if (row == null)
        {
            row = ((GameObject)Instantiate(Resources.Load("UI/FriendItem"))).transform;
            row.name = userId;
            Util3D.SetParent(grid.transform, row);
            // The listeners capture this FriendData object. List replies update that same object,
            // so the buttons stay bound to current data.
            EventDelegate.Add(row.Find("challengeBtn").GetComponent<UIButton>().onClick, delegate { OnChallenge(friend); });
            EventDelegate.Add(row.Find("removeBtn").GetComponent<UIButton>().onClick, delegate { OnRemove(friend); });
        }
        row.Find("nameLabel").GetComponent<UILabel>().text = friend.Name;
        row.Find("levelLabel").GetComponent<UILabel>().text = friend.Level.ToString();
        // Challenge stays enabled only while SendChallengeTime is still MinValue.
        row.Find("challengeBtn").GetComponent<UIButton>().isEnabled = friend.SendChallengeTime == DateTime.MinValue;
    }

    Transform GetRow(string userId)
    {
        // Linear search by name; the first child with that id is returned.
        for (int i = 0; i < grid.transform.childCount; i++)
        {
            if (grid.transform.GetChild(i).name == userId)
            {
                return grid.transform.GetChild(i);
            }
        }
        return null;
    }

    void OnChallenge(FriendData friend)
    {
        ChallengeFriendDlgCtr dlg = UIMgr2D.Instance().dlgPanelCtr.ChallengeFriendDlgCtr;
        dlg.ShowIn(0.5f, friend);
    }

    void OnRemove(FriendData friend)
    {
        UIMgr2D.Instance().dlgPanelCtr.removeFriendDlgCtr.ShowIn(friend);
    }
}
