/*
 * Links the shop's cue group and table group controllers together.
 */
using UnityEngine;

/// <summary>
/// 商店的球杆组和球桌组
/// </summary>
public class ShopGroupCtr : MonoBehaviour
{
    public CueGroupCtr cueGroupCtr;
    public TableGroupCtr tableGroupCtr;
}
