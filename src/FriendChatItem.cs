/*
 * Shows one chat message: UpdateUI sets the label from Data and redraws the avatar, and does
 * nothing while Data is null.
 */
using UnityEngine;

/// <summary>
/// 好友聊天的一条消息：文字和头像。自己发的消息见 SelfChatItem
/// </summary>
public class FriendChatItem : MonoBehaviour
{
    /// <summary>
    /// 一条聊天消息
    /// </summary>
    public class ChatMsg
    {
        public string Msg;
    }

    public UILabel msgLabel;
    public AvatarCtr avatarCtr;

    /// <summary>
    /// 自己的消息的文字颜色
    /// </summary>
    public Color SelfMsgColor = Color.white;

    public ChatMsg Data;

    protected virtual void UpdateUI()
    {
        if (Data == null) { return; }
        msgLabel.text = Data.Msg;
        UpdateAvatar();
    }

    /// <summary>
    /// 头像为自己的
    /// </summary>
    protected void UpdateAvatar()
    {
        // Always draws the local player's data from GameData, whoever wrote the message.
        avatarCtr.UpdateUi(GameData.Instance().playerData);
    }
}
