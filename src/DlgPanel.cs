/// <summary>
/// 简单的模态对话框：每次 ShowIn 先 Init 再淡入显示；OnClose/返回键淡出关闭。
/// </summary>
public class DlgPanel : DoTweenAnimationPanel
{
    public override void ShowIn(float duration = 0.4f, object arg = null)
    {
        Init();
        base.ShowIn(duration, arg);
    }

    /// <summary>
    /// 每次显示前调用，刷新内容
    /// </summary>
    protected virtual void Init()
    {
    }
}
