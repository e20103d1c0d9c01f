using UnityEngine;

/// <summary>
/// 球杆控制：双方使用的球杆
/// </summary>
public class CueCtr : MonoBehaviour
{
    /// <summary>
    /// 按双方当前的球杆重新加载球杆预制体（下载的球杆状态变化后调用）
    /// </summary>
    public void UpdateSelfAndOppoCue()
    {
        PoolData poolData = GameData.Instance().poolData;
        ResourceMgr.Instance().M_ObjResourceMgr.Load_SelfCue_Prefab(poolData.selfData.cue_id);
        ResourceMgr.Instance().M_ObjResourceMgr.Load_OppoCue_Prefab(poolData.opponentData.cue_id);
    }
}
