/*
 * Base for one clickable chat entry. Subclasses fill id, packId and chatGroupCtr in Init. A click
 * plays the entry on the local role, then sends it to a human opponent over the network or asks
 * the AI for a reply, and closes the popup.
 */
using UnityEngine;

/// <summary>
/// 聊天项，表情、常用语均从此继承来.
/// </summary>
public class ChatItem : MonoBehaviour
{
    [SerializeField]
    protected int id;//聊天数据在表格中的序号
    
    [SerializeField]
    protected int packId;//资源包序号
    
    protected ChatGroupCtr chatGroupCtr;//群组控制器
    
    public virtual void Init(int id, int packId, string txt, ChatGroupCtr chatGroupCtr){
    }
    
    void OnClick(){
        // Items whose Init never set a group controller ignore clicks.
        if (chatGroupCtr)
        {
            Debug.LogWarning("Click Chat");
            UIMgr2D.Instance().playPanelCtr.roleGroupCtr.playRole1Ctr.Chat(id, packId);
            PoolData poolData = GameData.Instance().poolData;
            if(poolData.isNetVs && !poolData.isOpponentAI)
            {
                NetMgr.Instance().ChatRequest( id,packId);
            }
            else if (poolData.isOpponentAI)
            {
                AIResponse();
            }
            chatGroupCtr.Hide();
        }
    }

    //玩家说话时,AI返回对应的常用语
    private void AIResponse()
    {
        //AI第2个说话的人的id
        int answerId = AiChatGenerator.GetAnswerId(id);
        if (answerId < 0)
            return;

        //查询AI第2个说话的人的说话内容
        ChatData chatData = ChatData.GetChatDataById(answerId);
        // Only answers from pack 0 are spoken; a missing entry or any other pack gives no reply.
        if (chatData != null && chatData.m_PackId == 0)//是常用语包的情况
        {
            UIMgr2D.Instance().playPanelCtr.roleGroupCtr.playRole2Ctr.Chat(answerId, 0);
        }
    }
}
