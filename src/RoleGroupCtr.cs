/*
 * Drives both player panels of a match. Init fills them (true for self, false for opponent), and
 * SetCurPlayer highlights whose turn it is. Every frame, Update gives RunningData's round-time
 * fraction to the current player and 0 to the other. Clicking an avatar opens the player info
 * group with self or opponent data.
 */
using UnityEngine;

/// <summary>
/// 对战双方的信息：playRole1Ctr 为自己，playRole2Ctr 为对手；当前击球方高亮，它的击球时间进度
/// </summary>
public class RoleGroupCtr : MonoBehaviour
{
    public PlayRoleCtr playRole1Ctr;
    public PlayRoleCtr playRole2Ctr;

    /// <summary>
    /// 两个玩家各有一份（对手的头像由 AvatarMgr 生成），
    /// 高亮图在各自的高亮节点下
    /// </summary>
    void Awake()
    {
        // When both fields point to one controller, a second one is built at runtime with a
        // generated avatar and a chat group as children, so the two sides do not share one panel.
        if (playRole2Ctr == playRole1Ctr)
        {
            playRole2Ctr = new GameObject("playRole2Ctr").AddComponent<PlayRoleCtr>();
            playRole2Ctr.transform.parent = transform;
            playRole2Ctr.avatarCtr = AvatarMgr.Instance.GenAvatarCtr();
            playRole2Ctr.avatarCtr.name = "avatarCtr";
            Util3D.SetParent(playRole2Ctr.transform, playRole2Ctr.avatarCtr.transform);
            playRole2Ctr.chatGroupCtr = new GameObject("chatGroupCtr").AddComponent<PlayChatGroupCtr>();
            Util3D.SetParent(playRole2Ctr.transform, playRole2Ctr.chatGroupCtr.transform);
        }
        // Reparents each side's play sprite under that side's own highLight node.
        Util3D.SetParent(playRole1Ctr.transform.Find("highLight"), playRole1Ctr.play_UISprite.transform);
        Util3D.SetParent(playRole2Ctr.transform.Find("highLight"), playRole2Ctr.play_UISprite.transform);
    }

    /// <summary>
    /// 开局：双方的名字、等级、头像，聊天气泡隐藏
    /// </summary>
    public void Init()
    {
        playRole1Ctr.Init();
        playRole2Ctr.Init();
        playRole1Ctr.UpdateUI(true);
        playRole2Ctr.UpdateUI(false);
    }

    /// <summary>
    /// playId 0 为自己，1 为对手
    /// </summary>
    public void SetCurPlayer(int playId)
    {
        playRole1Ctr.SetHighLight(playId == 0);
        playRole2Ctr.SetHighLight(playId == 1);
    }

    void Update()
    {
        RunningData runningData = GameData.Instance().runningData;
        playRole1Ctr.UpdateUI_TimeProgress(runningData.curPlayId == 0 ? runningData.RoundTimePrecent : 0f);
        playRole2Ctr.UpdateUI_TimeProgress(runningData.curPlayId == 1 ? runningData.RoundTimePrecent : 0f);
    }

    /// <summary>
    /// 点自己的头像：自己的信息
    /// </summary>
    public void OnShowSelfInf()
    {
        UIMgr2D.Instance().infPanelCtr.playerInfGroupCtr.Show(GameData.Instance().poolData.selfData);
    }

    /// <summary>
    /// 点对手的头像：对手的信息
    /// </summary>
    public void OnShowOppoInf()
    {
        UIMgr2D.Instance().infPanelCtr.playerInfGroupCtr.Show(GameData.Instance().poolData.opponentData);
    }
}
