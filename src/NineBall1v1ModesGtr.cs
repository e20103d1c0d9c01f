/*
 * Drives the show and hide of a menu panel for choosing a two-player mode, animating it together
 * with the shared top and bottom menu bars. ShowIn and HideOut each build one DOTween sequence on
 * first use, keep it with auto-kill off, and restart it on later calls. When a sequence completes,
 * ShowOver or HideOver updates visibility and the bars. Init fills the card drag group from a
 * prefab only once, while ReInit rebuilds it on every call.
 */
using UnityEngine;
using DG.Tweening;

public class NineBall1v1ModesGtr : DoTweenAnimationPanel
{
    public VsGroupDragCtr vsGroupDragCtr;

    private bool m_IsInited = false;

    public override bool IOnBackHide()
    {
        HideOut(1f);
        return true;
    }
    public override void IOnBackShow()
    {
        // if is play;block;
        if (GameMgr.Instance().IsInPlay())
        {
            // Returning here leaves the panel hidden while a match is running.
            return;
        }
        ShowIn(1f);
    }

    public void ShowIn(float duration)
    {
        TopGroupCtr topGroupCtr = GameMgr.Instance().M_MenuSceneCtr.MPanelCtr.topGroupCtr;
        BottomGroupCtr bottomGroupCtr = GameMgr.Instance().M_MenuSceneCtr.MPanelCtr.bottomGroupCtr;
        if (m_ShowInSequence == null)
        {
            m_ShowInSequence = DOTween.Sequence();
            // The duration is baked in on the first call, so a later ShowIn(0.5f) still replays
            // the one-second sequence built by IOnBackShow.
            m_ShowInSequence.Append(FadeIn(duration)).Join(topGroupCtr.MoveIn(duration)).Join(bottomGroupCtr.MoveIn(duration)).SetAutoKill(false).OnComplete(ShowOver);
        }
        else
        {
            m_ShowInSequence.Restart();
        }

        // The panel is made visible before the fade runs so that the fade-in can be seen.
        Util3D.SetItemVisible(this, true);

        topGroupCtr.Show();
        bottomGroupCtr.Show(true);

        m_IsVisible = true;

        // The value returned for argument 2 decides how many mode cards the drag group shows.
        int maxId = DealMgr.Instance().GetCanPlayModeMaxId(2);
        vsGroupDragCtr.Show(maxId);
    }
    public void HideOut(float duration)
    {
        TopGroupCtr topGroupCtr = GameMgr.Instance().M_MenuSceneCtr.MPanelCtr.topGroupCtr;
        BottomGroupCtr bottomGroupCtr = GameMgr.Instance().M_MenuSceneCtr.MPanelCtr.bottomGroupCtr;
        if (m_HideOutSequence == null)
        {
            m_HideOutSequence = DOTween.Sequence();
            // As with showing, only the first call's duration is used; later calls restart the
            // same sequence.
            m_HideOutSequence.Append(FadeOut(duration)).Join(topGroupCtr.MoveOut(duration)).Join(bottomGroupCtr.MoveOut(duration)).SetAutoKill(false).OnComplete(HideOver);
        }
        else
        {
            m_HideOutSequence.Restart();
        }
    }
    public override void HideOver()
    {
        m_IsVisible = false;
        Util3D.SetItemVisible(this, false);

        // The base handler runs only after the panel is already marked and set invisible.
        base.HideOver();
        TopGroupCtr topGroupCtr = GameMgr.Instance().M_MenuSceneCtr.MPanelCtr.topGroupCtr;
        BottomGroupCtr bottomGroupCtr = GameMgr.Instance().M_MenuSceneCtr.MPanelCtr.bottomGroupCtr;

        topGroupCtr.Hide();
        bottomGroupCtr.Hide();
    }

    public override void ShowOver()
    {
        base.ShowOver();
        // If play started while the panel was animating in, the bars shown by ShowIn are hidden
        // again.
        if (GameMgr.Instance().IsInPlay())
        {
            TopGroupCtr topGroupCtr = GameMgr.Instance().M_MenuSceneCtr.MPanelCtr.topGroupCtr;
            BottomGroupCtr bottomGroupCtr = GameMgr.Instance().M_MenuSceneCtr.MPanelCtr.bottomGroupCtr;
            topGroupCtr.Hide();
            bottomGroupCtr.Hide();
        }
    }

    public void Init()
    {
        if (m_IsInited)
        {
            return;
        }


        GameObject obj = ResourceMgr.Instance().M_ObjResourceMgr.m_VsModeCard_Prefab;
        vsGroupDragCtr.Init(obj, 6, 100, 2);

        // Later calls return at the guard above, so ReInit is the way to rebuild the cards.
        m_IsInited = true;

    }
    public void ReInit()
    {
        GameObject obj = ResourceMgr.Instance().M_ObjResourceMgr.m_VsModeCard_Prefab;
        vsGroupDragCtr.ReInit(obj, 6, 100, 2);
    }


}
