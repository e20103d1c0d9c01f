/// <summary>
/// 转盘规则窗体（规则文字在场景里）
/// </summary>
public class SlotRuleDlgCtr : DoTweenAnimationPanel
{
}
