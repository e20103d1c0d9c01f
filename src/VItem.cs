/// <summary>
/// 虚拟列表的占位格：只有位置和大小，真正的 item 显示时放到它的位置上
/// </summary>
public class VItem : UIWidget
{
    public int id;
}
