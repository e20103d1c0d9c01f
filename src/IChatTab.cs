/// <summary>
/// 聊天面板的选项卡（常用语、表情）
/// </summary>
public interface IChatTab
{
}
