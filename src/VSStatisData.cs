/// <summary>
/// 一局对战中的统计，用于分享
/// </summary>
public class VSStatisData
{
    /// <summary>
    /// 一局中最多连杆数
    /// </summary>
    public int maxComboInOneRound;

    /// <summary>
    /// 一杆最多进球数
    /// </summary>
    public int maxPottedInOneShoot;

    /// <summary>
    /// 一轮中进球数
    /// </summary>
    public int pottedCountInOneTurn;

    /// <summary>
    /// 开球一杆打进8号球
    /// </summary>
    public bool isPot8BallInFirstShoot;
}
