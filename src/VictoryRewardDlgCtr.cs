/// <summary>
/// 赢局奖励一览的对话框（活动内容页的 "全部奖励" 打开）；显示和关闭用基类的
/// </summary>
public class VictoryRewardDlgCtr : DoTweenAnimationPanel
{
}
