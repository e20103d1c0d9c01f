/*
 * Phrase entry: Init stores the ids and the controller, shows the text on its label, and starts
 * inactive until its tab is shown.
 */
using UnityEngine;

//常用语聊天项
public class WordsChatItem : ChatItem {
    [SerializeField]
    protected UILabel textSprite;
    public override void Init(int id, int packId, string txt, ChatGroupCtr chatGroupCtr)
    {
        this.id = id;
        this.packId = packId;
        textSprite.text = txt;
        this.chatGroupCtr = chatGroupCtr;
        
        gameObject.SetActiveRecursively(false);
    }
}
