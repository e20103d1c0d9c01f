/*
 * Emoji entry: Init stores the ids and the controller, uses the text as the sprite name, and
 * leaves the item inactive until its tab is shown.
 */
using UnityEngine;

/// <summary>
/// 表情聊天项
/// </summary>
public class EmojiChatItem : ChatItem {
    [SerializeField]
    protected UISprite emojiSprite;
    public override void Init(int id, int packId, string txt, ChatGroupCtr chatGroupCtr)
    {
        this.id = id;
        this.packId = packId;
        emojiSprite.spriteName = txt;
        this.chatGroupCtr = chatGroupCtr;
        
        gameObject.SetActiveRecursively(false);
    }
}
