using UnityEngine;

/// <summary>
/// 面板滚动 panel
/// </summary>
public class MainGroupDragCtr : SimpleScrollDragPanel
{
    /// <summary>
    /// 推桌子 item 名
    /// </summary>
    string pushItemName = "3_Push";     // 推桌子

    public void Show(int id)
    {
        // The push check runs first, so Init and the positioning work on the list after any
        // removal.
        CheckPushBtn();
        Init();
        Set2LocNear(id, 1);
        Loc(id, true, 12f);
        ResetItems();
    }

    /// <summary>
    /// 立即刷新所有 item
    /// </summary>
    public void _Reset()
    {
        CheckPushBtn();
        ResetItems();
    }

    /// <summary>
    /// 检测推桌子按钮
    /// </summary>
    public void CheckPushBtn()
    {
        // When the push game is not needed, its item is removed by name and the list moves to the
        // 8-ball 1v1 item.
        if (!Platform.IsNeedPushGame(Platform.PUSHGAME_PACKAGE_NAMES[0]))
        {
            RemoveItem(pushItemName);
            Loc(MainGroupBtn.EightBall1V1, false, 0);
        }
    }
}
