/*
 * Copies a server player summary into plain fields and keeps a client-side challenge time; Update
 * leaves that time alone, so a refresh does not reset it.
 */
using System;
using com.zenradex.proto;

/// <summary>
/// 好友：服务器给的玩家简要信息（等级从0起，显示加1），加上发出挑战的时间
/// </summary>
public class FriendData
{
    public string UserId;
    public string Name;
    public int Level;
    public string ThirdId;
    public int IconId;
    public int IconFrameId;

    /// <summary>
    /// 没有挑战过时为 DateTime.MinValue
    /// </summary>
    public DateTime SendChallengeTime = DateTime.MinValue;

    public FriendData(CCPlayerSimpleInfoItem item)
    {
        Update(item);
    }

    public void Update(CCPlayerSimpleInfoItem item)
    {
        UserId = item.Id;
        Name = item.Name;
        // The server level starts at 0; for example, Lv 4 is stored as 5.
        Level = item.Lv + 1;
        ThirdId = item.ThirdId;
        IconId = item.IconId;
        IconFrameId = item.IconFrameId;
    }
}
