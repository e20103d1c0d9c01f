using DG.Tweening;
using UnityEngine;

/// <summary>
/// 操作结果窗体的内容部分：显示时由 OperationResponseDlgCtr 缩放、淡入，隐藏时缩小、淡出
/// </summary>
public class OperaitonDlgContentCtr : DoTweenAnimationPanel
{
    /// <summary>
    /// 隐藏动画，第一次取时建好（不自动销毁），之后 Restart
    /// </summary>
    public Sequence M_HideOutSequence
    {
        get
        {
            if (m_HideOutSequence == null)
            {
                m_HideOutSequence = DOTween.Sequence();
                m_HideOutSequence.Append(ScaleOut(0.3f, Vector3.one, Vector3.one * 0.2f)).Join(FadeOut(0.3f)).SetAutoKill(false);
            }
            return m_HideOutSequence;
        }
    }
}
