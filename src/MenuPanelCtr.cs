using UnityEngine;

/// <summary>
/// 菜单面板：顶栏等
/// </summary>
public class MenuPanelCtr : MonoBehaviour
{
    public TopGroupCtr topGroupCtr;
    public BottomGroupCtr bottomGroupCtr;

    /// <summary>
    /// 场景里底栏按钮的 onClick 和好友按钮、顶栏的国家按钮（没有场景，在这里挂上）；
    /// 在 UIMgr2D 就绪之后
    /// </summary>
    void Start()
    {
        bottomGroupCtr.friendBtn.gameObject.AddComponent<UIFriendBtn>();
        EventDelegate.Add(bottomGroupCtr.friendBtn.onClick, delegate { UIMgr2D.Instance().FriendDlgCtr.ShowIn(0.5f); });
        EventDelegate.Add(bottomGroupCtr.ach_Btn.onClick, OnAchShow);
        EventDelegate.Add(topGroupCtr.transform.Find("countryBtn").GetComponent<UIButton>().onClick, UIMgr2D.Instance().dlgPanelCtr.ShowChangeCountryDlg);
    }

    /// <summary>
    /// 成就列表
    /// </summary>
    public void OnAchShow()
    {
        AchGroupCtr achGroupCtr = UIMgr2D.Instance().infPanelCtr.achGroupCtr;
        GameMgr.Instance().M_MenuSceneCtr.AddPanel(achGroupCtr);
        achGroupCtr.ShowIn(0.5f);
    }

    /// <summary>
    /// 排行榜（菜单的事，见菜单的 issue）
    /// </summary>
    public void OnRankShow()
    {
    }
}
