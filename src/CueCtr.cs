using UnityEngine;

/// <summary>
/// 球杆: the two players' cue models on the table, built from their cue ids.
/// </summary>
public class CueCtr : MonoBehaviour
{
    private GameObject selfCue;
    private GameObject oppoCue;

    /// <summary>
    /// Rebuilds both players' cues, e.g. after the downloaded cues were checked again.
    /// </summary>
    public void UpdateSelfAndOppoCue()
    {
        PoolData poolData = GameData.Instance().poolData;
        ObjResourceMgr objResourceMgr = ResourceMgr.Instance().M_ObjResourceMgr;
        objResourceMgr.Load_SelfCue_Prefab(poolData.selfData.cue_id);
        objResourceMgr.Load_OppoCue_Prefab(poolData.opponentData.cue_id);
        selfCue = ReplaceCue(selfCue, objResourceMgr.m_SelfCue_Prefab);
        oppoCue = ReplaceCue(oppoCue, objResourceMgr.m_OppoCue_Prefab);
    }

    private GameObject ReplaceCue(GameObject old, GameObject prefab)
    {
        if (old)
        {
            Destroy(old);
        }
        GameObject cue = Instantiate(prefab) as GameObject;
        cue.transform.parent = transform;
        return cue;
    }
}
