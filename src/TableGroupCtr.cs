using UnityEngine;

/// <summary>
/// 商店的球桌组
/// </summary>
public class TableGroupCtr : MonoBehaviour
{
    /// <summary>
    /// 装备球桌，保存
    /// </summary>
    public void ChangeUsingTable(int id)
    {
        GameData.Instance().playerData.table_id = id;
        GameData.Instance().Save();
    }
}
