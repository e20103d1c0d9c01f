/*
 * Challenge dialog that registers itself with the current scene, then rebuilds its grid with one
 * SimpleModeCard per 1v1 mode, each card given the friend to challenge.
 */
using UnityEngine;

/// <summary>
/// 挑战好友：1v1 模式（VsMode 表中 id 小于 200 的，200 起为巡回赛）各一张模式卡，点卡发出挑战
/// </summary>
public class ChallengeFriendDlgCtr : DoTweenAnimationPanel
{
    const int TOUR_MODE_ID = 200;

    public UIGrid grid;
    public UIButton closeBtn;

    void Awake()
    {
        EventDelegate.Add(closeBtn.onClick, OnClose);
    }

    /// <summary>
    /// arg 为要挑战的好友（FriendData）
    /// </summary>
    public override void ShowIn(float duration = 0.5f, object arg = null)
    {
        GameMgr.Instance().M_CurSceneCtr.AddPanel(this);
        base.ShowIn(duration, arg);

        // 显示之后再加卡（显示会打开全部子节点，卡的锁要在那之后设）
        FriendData friend = (FriendData)arg;
        // Runs backwards because each destroy removes a child and shifts the later indices;
        // DestroyImmediate removes them at once, so Reposition below sees only the new cards.
        for (int i = grid.transform.childCount - 1; i >= 0; i--)
        {
            DestroyImmediate(grid.transform.GetChild(i).gameObject);
        }
        for (int i = 0; i < VsModeData.datas.Length; i++)
        {
            VsModeData data = VsModeData.datas[i];
            if (data.m_Id >= TOUR_MODE_ID)
            {
                continue;
            }
            GameObject card = new GameObject("card" + data.m_Id);
            Util3D.SetParent(grid.transform, card.transform);
            // Every card gets the same friend; a null arg gives a null friend.
            card.AddComponent<SimpleModeCard>().Init(data, friend);
        }
        grid.Reposition();
    }

    public override void OnClose()
    {
        GameMgr.Instance().M_CurSceneCtr.OnBack();
        AudioManager.PlaySound_Btn();
    }
}
