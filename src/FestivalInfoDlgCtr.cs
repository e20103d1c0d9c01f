/*
 * Info dialog that fades in through the base ShowIn and registers with the menu scene; any back
 * press hides it with a 0.5 s fade. OnClose goes through the scene's OnBack.
 */
using PeldeRia.VALVIVIO;
using PeldeRia.VALVIVIO.Framework;
using DG.Tweening;

public class FestivalInfoDlgCtr : DoTweenAnimationPanel
{
    public override bool IOnBackHide()
    {
        this.HideOut(0.5f);
        return true;
    }

    public void ShowIn(float duration = 0.5f)
    {
        base.ShowIn(duration, null);
        GameMgr.Instance().M_MenuSceneCtr.AddPanel(this);
    }

    public void HideOut(float duration)
    {
        // The fade-out sequence is built once with auto-kill off, and later hides restart it.
        if (this.m_HideOutSequence == null)
        {
            this.m_HideOutSequence = DOTween.Sequence();
            this.m_HideOutSequence.Append(this.FadeOut(duration)).SetAutoKill(false).OnComplete(new TweenCallback(this.HideOver));
        }
        else
        {
            this.m_HideOutSequence.Restart(true);
        }
    }

    public override void HideOver()
    {
        this.m_IsVisible = false;
        Util3D.SetItemVisible(this, false);
    }

    public void OnClose()
    {
        GameMgr.Instance().M_CurSceneCtr.OnBack();
        AudioManager.PlaySound_Btn();
    }
}
