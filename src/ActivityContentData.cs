/*
 * Activity content table whose load step also picks out the video row into VideoData for direct
 * access.
 */
using PeldeRia.ConfigData;

/// <summary>
/// 活动内容表（拿金币的方式）；m_SubType为3的是看视频的那一行
/// </summary>
public class ActivityContentData : ConfigDataEx<ActivityContentData>
{
    public int m_ActivityId;

    public int m_SubType;

    public string m_Des;

    /// <summary>
    /// 可完成次数上限
    /// </summary>
    public int m_TopLimit;

    /// <summary>
    /// 看视频的内容行
    /// </summary>
    public static ActivityContentData VideoData;

    public ActivityContentData() { }

    public ActivityContentData(string name) : base(name) { }

    public override void LoadData()
    {
        base.LoadData();
        // Cleared before the scan so that a reload without a subtype-3 row leaves it null; the
        // first such row wins.
        VideoData = null;
        for (int i = 0; i < datas.Length; i++)
        {
            if (datas[i].m_SubType == 3)
            {
                VideoData = datas[i];
                break;
            }
        }
    }
}
