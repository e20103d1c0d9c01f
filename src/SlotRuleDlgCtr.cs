/// <summary>
/// 转盘规则窗体：和节日说明窗体一样在菜单的面板栈上，关闭按钮和返回键关闭
/// </summary>
public class SlotRuleDlgCtr : FestivalInfoDlgCtr
{
}
