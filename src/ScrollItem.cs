using UnityEngine;

/// <summary>
/// SimpleScrollDragPanel 里的一项，按 id 排序和定位
/// </summary>
public class ScrollItem : MonoBehaviour
{
    public int id;

    /// <summary>
    /// 面板 Init 时调用
    /// </summary>
    public virtual void Init()
    {
    }

    /// <summary>
    /// 面板 ResetItems 时调用（强制刷新）
    /// </summary>
    public virtual void _Reset()
    {
    }
}
