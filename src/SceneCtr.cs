/*
 * Keeps a stack of open panels for a scene, with the top last in the list. AddPanel pushes and
 * OnBack asks the top to hide, then reshows the one below. ClosePanel removes any panel, and
 * OnDestroy clears GameMgr's current scene only if it is this one.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 场景控制器基类（菜单、游戏）：面板栈。打开的面板 AddPanel 入栈，返回键 OnBack 关闭栈顶面板，
/// 下面的面板重新露出（IOnBackShow）。
/// </summary>
public class SceneCtr : MonoBehaviour
{
    protected List<DoTweenAnimationPanel> m_Panels = new List<DoTweenAnimationPanel>();

    public void AddPanel(DoTweenAnimationPanel panel)
    {
        // Removing first moves a panel that is already stacked to the top instead of listing it
        // twice.
        m_Panels.Remove(panel);
        m_Panels.Add(panel);
    }

    /// <summary>
    /// 栈顶面板出栈，不播动画（面板自己隐藏）
    /// </summary>
    public void RemovePanel()
    {
        if (m_Panels.Count > 0)
        {
            m_Panels.RemoveAt(m_Panels.Count - 1);
        }
    }

    /// <summary>
    /// 返回：栈顶面板 IOnBackHide 返回 true 时出栈，下一个面板 IOnBackShow；false 时面板留下。
    /// 栈里的面板还在淡出（刚换了面板）时不返回
    /// </summary>
    public virtual void OnBack()
    {
        // Back is ignored while any stacked panel is still hiding, so a quick second press cannot
        // pop during a transition.
        if (m_Panels.Count == 0 || m_Panels.Exists(panel => panel.M_HidingOut))
        {
            return;
        }

        DoTweenAnimationPanel top = m_Panels[m_Panels.Count - 1];
        if (!top.IOnBackHide())
        {
            return;
        }

        m_Panels.Remove(top);
        if (m_Panels.Count > 0)
        {
            m_Panels[m_Panels.Count - 1].IOnBackShow();
        }
    }

    /// <summary>
    /// 关闭指定面板：在栈顶时同 OnBack，否则出栈并隐藏
    /// </summary>
    public void ClosePanel(DoTweenAnimationPanel panel)
    {
        // Below the top no panel is reshown. With [A, B, C], closing B leaves [A, C] and C stays
        // shown.
        if (m_Panels.Count > 0 && m_Panels[m_Panels.Count - 1] == panel)
        {
            OnBack();
            return;
        }

        m_Panels.Remove(panel);
        panel.IOnBackHide();
    }

    protected virtual void OnDestroy()
    {
        if (GameMgr.Instance() && GameMgr.Instance().M_CurSceneCtr == this)
        {
            GameMgr.Instance().M_CurSceneCtr = null;
        }
    }
}
