/*
 * Lays out the player's own chat message. The label is sized to one pixel over its printed width,
 * then placed so that wider text sits further left; for example, a width of 101 gives x = 151 - 50
 * = 101.
 */
using com.zenradex.proto;
using UnityEngine;

public class SelfChatItem : FriendChatItem
{
    protected override void UpdateUI()
    {
        if (Data == null) { return; }
        msgLabel.text = Data.Msg;
        msgLabel.color = SelfMsgColor;
        transform.localPosition = new Vector3(-50, 0, 0);
        msgLabel.width = Mathf.CeilToInt(msgLabel.printedSize.x) + 1;
        msgLabel.height = 40;
        msgLabel.transform.localPosition = new Vector3(151 - msgLabel.width / 2, 0, 0);

        UpdateAvatar();
    }
}
