/*
 * Shows and hides the 8-ball tour mode card panel with DOTween, fading it while the shared top and
 * bottom bars slide in or out. Each sequence is built on first use, kept alive and restarted on
 * later calls. Its completion callback hides the bars and, for hiding, marks the panel invisible.
 */
using UnityEngine;
using DG.Tweening;
using SGF;

public class EightBallTourModesCtr : DoTweenAnimationPanel
{
    /// <summary>
    /// 卡牌模式选中项
    /// </summary>
    public VsGroupDragCtr vsGroupDragCtr;

    /// <summary>
    /// 是否已经初始化
    /// </summary>
    private bool m_IsInited = false;

    /// <summary>
    /// Hiding starts the one-second fade; the panel is marked invisible only when HideOver fires at
    /// the end.
    /// </summary>
    public override bool IOnBackHide()
    {
        HideOut(1f);
        return true;
    }

    public override void IOnBackShow()
    {
        // While a game is in play the panel stays hidden on back navigation.
        if (GameMgr.Instance().IsInPlay())
            return;
        ShowIn(1f);
    }

    /// <summary>
    /// 显示
    /// </summary>
    public void ShowIn(float duration)
    {
        TopGroupCtr topGroupCtr = GameMgr.Instance().M_MenuSceneCtr.MPanelCtr.topGroupCtr;
        BottomGroupCtr bottomGroupCtr = GameMgr.Instance().M_MenuSceneCtr.MPanelCtr.bottomGroupCtr;

        // Auto-kill is off so the sequence survives completion and can be replayed with Restart;
        // on later calls the duration argument is ignored because the stored tweens keep their
        // first duration.
        if (m_ShowInSequence == null)
        {
            m_ShowInSequence = DOTween.Sequence();
            m_ShowInSequence.Append(FadeIn(duration)).Join(topGroupCtr.MoveIn(duration)).Join(bottomGroupCtr.MoveIn(duration))
                .OnComplete(ShowOver).SetAutoKill(false);
        }
        else
        {
            m_ShowInSequence.Restart();
        }
        // Visibility is set at the start, not on completion, so the fade plays on a shown object.
        Util3D.SetItemVisible(this, true);
        m_IsVisible = true;
        topGroupCtr.Show();
        bottomGroupCtr.Show(true);
        // The highest playable mode id from the deal manager decides which cards the card group
        // shows.
        int maxId = DealMgr.Instance().GetCanPlayModeMaxId(1);
        vsGroupDragCtr.Show(maxId);
    }

    /// <summary>
    /// 隐藏
    /// </summary>
    public void HideOut(float duration)
    {
        TopGroupCtr topGroupCtr = GameMgr.Instance().M_MenuSceneCtr.MPanelCtr.topGroupCtr;
        BottomGroupCtr bottomGroupCtr = GameMgr.Instance().M_MenuSceneCtr.MPanelCtr.bottomGroupCtr;

        if (m_HideOutSequence == null)
        {
            m_HideOutSequence = DOTween.Sequence();
            m_HideOutSequence.Append(FadeOut(duration)).Join(topGroupCtr.MoveOut(duration)).Join(bottomGroupCtr.MoveOut(duration))
                .OnComplete(HideOver).SetAutoKill(false);
        }
        else
        {
            m_HideOutSequence.Restart();
        }
    }

    /// <summary>
    /// 隐藏动画完毕
    /// </summary>
    public override void HideOver()
    {
        // Unlike ShowIn, visibility is cleared only here, after the fade-out completes.
        m_IsVisible = false;
        Util3D.SetItemVisible(this, false);
        base.HideOver();

        TopGroupCtr topGroupCtr = GameMgr.Instance().M_MenuSceneCtr.MPanelCtr.topGroupCtr;
        BottomGroupCtr bottomGroupCtr = GameMgr.Instance().M_MenuSceneCtr.MPanelCtr.bottomGroupCtr;
        topGroupCtr.Hide();
        bottomGroupCtr.Hide();
    }

    public override void ShowOver()
    {
        base.ShowOver();
        // If a game started while the show animation ran, the bars that ShowIn revealed are hidden
        // again.
        if (GameMgr.Instance().IsInPlay())
        {
            TopGroupCtr topGroupCtr = GameMgr.Instance().M_MenuSceneCtr.MPanelCtr.topGroupCtr;
            BottomGroupCtr bottomGroupCtr = GameMgr.Instance().M_MenuSceneCtr.MPanelCtr.bottomGroupCtr;
            topGroupCtr.Hide();
            bottomGroupCtr.Hide();
        }
    }

   /// <summary>
    /// 初始化
    /// </summary>
    public void Init()
    {
        // The card group is set up from the prefab only once per panel instance.
        if (m_IsInited)
            return;

        GameObject obj = ResourceMgr.Instance().M_ObjResourceMgr.m_VsModeCard_Prefab;
        vsGroupDragCtr.Init(obj, 3, 200, 1);

        m_IsInited = true;
    }

    /// <summary>
    /// 重新初始化
    /// </summary>
    public void ReInit()
    {
        // Skips the once-only guard and always rebuilds the card group with the same arguments as
        // Init.
        GameObject obj = ResourceMgr.Instance().M_ObjResourceMgr.m_VsModeCard_Prefab;
        vsGroupDragCtr.ReInit(obj, 3, 200, 1);
    }

}
