/*
 * Shows one chat message at a time beside a player's avatar and hides it after a fixed delay. The
 * same ChatData entry supplies either the text or the emoji sprite.
 */
using UnityEngine;

/// <summary>
/// 对战中玩家头像旁的聊天气泡：常用语显示文字，表情（包 10000）显示表情图，SHOW_TIME 秒后隐藏
/// </summary>
public class PlayChatGroupCtr : MonoBehaviour
{
    const float SHOW_TIME = 3f;

    public UILabel words_UILabel;
    public UISprite emoji_UISprite;

    public void Show(int id, int packId)
    {
        ChatData data = ChatData.GetChatDataById(id);
        if (data == null)
        {
            // An unknown id leaves the bubble exactly as it was.
            return;
        }
        Util3D.SetItemVisible(this, true);
        // The same m_Talking value is used as a sprite name for pack 10000 and as label text for
        // any other pack.
        bool isEmoji = packId == 10000;
        Util3D.SetItemVisible(words_UILabel, !isEmoji);
        Util3D.SetItemVisible(emoji_UISprite, isEmoji);
        if (isEmoji)
        {
            emoji_UISprite.spriteName = data.m_Talking;
        }
        else
        {
            words_UILabel.text = data.m_Talking;
        }
        // Cancelling first restarts the timer, so a new message stays its full 3 seconds instead
        // of hiding on the previous message's schedule.
        CancelInvoke("Hide");
        Invoke("Hide", SHOW_TIME);
    }

    void Hide()
    {
        Util3D.SetItemVisible(this, false);
    }
}
