/*
 * Animates a panel in by scaling from 0.2 to full size while fading in, and out by the reverse,
 * both over the given duration. Each sequence is built on first use and kept alive, so later calls
 * restart it.
 */
using UnityEngine;
using DG.Tweening;

public class PlayerInfDlgContentCtr : DoTweenAnimationPanel
{
    public void ShowIn(float duration)
    {
        if (m_ShowInSequence == null)
        {
            m_ShowInSequence = DG.Tweening.DOTween.Sequence();
            m_ShowInSequence.Append(ScaleIn(duration, new Vector3(0.2f, 0.2f, 0.2f), Vector3.one))
                .Join(FadeIn(duration)).SetAutoKill(false).OnComplete(ShowOver);
        }
        else
        {
            // Restart replays the stored sequence, so only the duration passed on the first call
            // takes effect.
            m_ShowInSequence.Restart(true);
        }

        Util3D.SetItemVisible(this, true);

    }

    public void HideOut(float duration)
    {
        if (m_HideOutSequence == null)
        {
            m_HideOutSequence = DG.Tweening.DOTween.Sequence();
            m_HideOutSequence.Append(ScaleOut(duration, Vector3.one, new Vector3(0.2f, 0.2f, 0.2f))).Join(FadeOut(duration)).SetAutoKill(false).OnComplete(HideOver);
        }
        else
        {
            m_HideOutSequence.Restart(true);
        }

    }
}
