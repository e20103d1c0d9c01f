/*
 * Drives the 1v1 mode-selection panel. ShowIn and HideOut play a fade of this panel together with
 * the shared top and bottom menu bars moving in or out, and the back-navigation overrides go
 * through them. Each sequence is built once, kept alive and restarted on later calls, and its
 * completion handler sets visibility and hides the bars. Init sets up the card drag list from a
 * prefab and PlayMode.END once, guarded by m_IsInited, while ReInit repeats it without the guard.
 */
using UnityEngine;
using DG.Tweening;

public class EightBall1V1ModesCtr : DoTweenAnimationPanel
{
    public VsGroupDragCtr vsGroupDragCtr;

    bool m_IsInited;
    /// <summary>
    /// Starts a one-second hide and returns true; the panel only becomes invisible in HideOver,
    /// once the tween ends.
    /// </summary>
    public override bool IOnBackHide()
    {
        HideOut(1f);

        return true;
    }

    public override void IOnBackShow()
    {
        // While a game is in play the show animation is skipped, so the menu bars stay hidden.
        if(GameMgr.Instance().IsInPlay())
        {
            return;
        }
       
        ShowIn(1f);
    }

    public void ShowIn(float duration)
    {
        TopGroupCtr topGroupCtr = GameMgr.Instance().M_MenuSceneCtr.MPanelCtr.topGroupCtr;
        BottomGroupCtr bottomGroupCtr = GameMgr.Instance().M_MenuSceneCtr.MPanelCtr.bottomGroupCtr;

        // Built on the first call and kept with SetAutoKill(false); later calls rewind and replay
        // it, so the duration passed on those later calls has no effect.
        if (m_ShowInSequence == null)
        {
            m_ShowInSequence =  DG.Tweening.DOTween.Sequence()
                                  .Append(FadeIn(duration))
                                  .Join(topGroupCtr.MoveIn(duration))
                                  .Join(bottomGroupCtr.MoveIn(duration))
                                  .SetAutoKill(false)
                                  .OnComplete(ShowOver);
        }
        else
        {
            m_ShowInSequence.Restart(true);
        }

        // Made visible before the tween plays so the fade-in can be seen; m_IsVisible is set now,
        // not when ShowOver runs.
        Util3D.SetItemVisible(this, true);

        topGroupCtr.Show();
        bottomGroupCtr.Show(true);


        m_IsVisible = true;


        // During the tutorial the list always goes to card 1; otherwise it goes to the index
        // DealMgr.GetCanPlayModeMaxId(0) returns.
        if(GameMgr.Instance().IsTutorialing())
        {

            vsGroupDragCtr.Show(1);
        }
        else
        {
            int gotoIndex = DealMgr.Instance().GetCanPlayModeMaxId(0);
            
            vsGroupDragCtr.Show(gotoIndex);
        }
    }

    public void HideOut(float duration)
    {
        TopGroupCtr topGroupCtr = GameMgr.Instance().M_MenuSceneCtr.MPanelCtr.topGroupCtr;
        BottomGroupCtr bottomGroupCtr = GameMgr.Instance().M_MenuSceneCtr.MPanelCtr.bottomGroupCtr;

        // As in ShowIn, the duration of the first call is kept for every later hide.
        if (m_HideOutSequence == null)
        {
            m_HideOutSequence = DG.Tweening.DOTween.Sequence()
                                    .Append(FadeOut(duration))
                                    .Join(topGroupCtr.MoveOut(duration))
                                    .Join(bottomGroupCtr.MoveOut(duration))
                                    .SetAutoKill(false)
                                    .OnComplete(HideOver);
        }
        else
        {
            m_HideOutSequence.Restart(true);
        }
    }

    /// <summary>
    /// Runs when the hide sequence completes: marks the panel hidden, runs the base handling, then
    /// hides both bars.
    /// </summary>
    public override void HideOver()
    {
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

        // If play began while the show tween was running, the bars that just moved in are hidden
        // again as soon as it ends.
        if(GameMgr.Instance().IsInPlay())
        {
            TopGroupCtr topGroupCtr = GameMgr.Instance().M_MenuSceneCtr.MPanelCtr.topGroupCtr;
            BottomGroupCtr bottomGroupCtr = GameMgr.Instance().M_MenuSceneCtr.MPanelCtr.bottomGroupCtr;

            topGroupCtr.Hide();
            bottomGroupCtr.Hide();
        }

    }

    public void Init()
    {
        // Repeated calls return early, so the drag list is set up only once; use ReInit to rebuild
        // it.
        if (m_IsInited == true)
        {
            return;
        }

        GameObject go = ResourceMgr.Instance().M_ObjResourceMgr.m_VsModeCard_Prefab;
        vsGroupDragCtr.Init(go, (int)PlayMode.END, 0, 0);
        m_IsInited = true;
    }

    public void ReInit()
    {
        GameObject go = ResourceMgr.Instance().M_ObjResourceMgr.m_VsModeCard_Prefab;
        vsGroupDragCtr.ReInit(go, (int)PlayMode.END, 0, 0);
    }
}
