using UnityEngine;

/// <summary>
/// 商店的球杆组
/// </summary>
public class CueGroupCtr : MonoBehaviour
{
    /// <summary>
    /// 装备球杆，保存
    /// </summary>
    public void ChangeUsingCue(int id)
    {
        GameData.Instance().playerData.cue_id = id;
        GameData.Instance().Save();
    }
}
