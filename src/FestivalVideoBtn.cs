/*
 * Shows how many times the festival video has been watched against the video row's limit, and
 * disables the button at the limit. For example, 2 of 3 shows (2/3) and stays enabled, while 3 of
 * 3 disables it.
 */
using com.zenradex.proto;
using UnityEngine;

/// <summary>
/// 节日页面的看视频拿代币按钮：显示看了几次（上限是看视频那一行的 m_TopLimit），看满了不能点
/// </summary>
public class FestivalVideoBtn : MonoBehaviour
{
    public UILabel timesLabel;

    public void UpdateUi(CCActivityContentDataItem item)
    {
        int limit = ActivityContentData.VideoData.m_TopLimit;
        timesLabel.text = string.Format("({0}/{1})", item.DoneTimes, limit);
        UiUtil.SetEnable(GetComponent<UIButton>(), item.DoneTimes < limit);
    }
}
