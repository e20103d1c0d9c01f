/// <summary>
/// 有名字的音效编号
/// </summary>
public enum ESoundIndex
{
    FramePlay,
}
