/*
 * Queues short on-screen tips and plays them one at a time. AddTip queues a TipData unless one
 * with the same text is already queued; in that case it updates that entry's colours or flash
 * settings. HandleTips is polled each frame and takes the front tip only when nothing is showing.
 * A tip either flashes by looping an alpha fade or plays the TweenAlpha and TweenPosition, and
 * EndAnimation must then run to free the widget for the next tip.
 */
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

public class DynamicTipWidget : MonoBehaviour
{
    public UISprite icon;
    public UILabel dsp;
    public UILabel dsp2;
    public TweenAlpha tweenAlpha;
    public TweenPosition tweenPosition;
    public UIWidget widget;
    /// <summary>
    /// When set, tips wait while the play scene's pot effect is showing.
    /// </summary>
    public bool needWaitPotEffUi;

    bool isFlash = false;
    Sequence flashSequence;

    bool isShowing;
    List<TipData> tips = new List<TipData>();

    public void AddTip(string name, string dsp, Color color)
    {
        // A duplicate text updates the queued entry's colour instead of being queued twice.
        for (int i = 0; i < tips.Count; i++)
        {
            if (tips[i].dsp == dsp)
            {
                tips[i].color = color;
                return;
            }
        }

        tips.Add(new TipData(name, dsp, color));
    }

    public void AddTip(string name, string dsp)
    {
        // A duplicate text is ignored; new tips use the yellow play-tip colour.
        for (int i = 0; i < tips.Count; i++)
        {
            if (tips[i].dsp == dsp)
            {
                return;
            }
        }

        tips.Add(new TipData(name, dsp, MColor.YELLOW_PLAY_TIP));
    }

    public void AddTip(string name, string dsp, Color color, string dsp2, Color color2)
    {
        for (int i = 0; i < tips.Count; i++)
        {
            // Both texts must match for a tip to count as a duplicate.
            if (tips[i].dsp == dsp && tips[i].dsp2 == dsp2)
            {
                tips[i].color = color;
                tips[i].color2 = color2;
                return;
            }
        }

        tips.Add(new TipData(name, dsp, color, dsp2, color2));
    }

    public void AddTip(string name, string dsp, bool flash, float flashTime)
    {
        for (int i = 0; i < tips.Count; i++)
        {
            if (tips[i].dsp == dsp)
            {
                tips[i].flash = flash;
                tips[i].flashTime = flashTime;
                return;
            }
        }

        tips.Add(new TipData(name, dsp, MColor.YELLOW_PLAY_TIP, flash, flashTime));
    }

    public void HandleTips()
    {
        if (!isShowing)
        {
            if (tips.Count > 0)
            {
                // The tip stays queued and is retried on the next poll.
                if (needWaitPotEffUi && GameMgr.Instance().M_PlaySceneCtr.poolCtr.PotEffectMgr.IsShowing)
                    return;

                TipData tipData = tips[0];
                tips.Remove(tipData);
                UpdateUI(tipData);
                StartAnimation(tipData.flash, tipData.flashTime);
            }
        }
    }

    void UpdateUI(TipData tipData)
    {
        if (icon != null) icon.spriteName = tipData.name;
        dsp.text = tipData.dsp;
        dsp.color = tipData.color;

        if (dsp2 != null)
        {
            dsp2.text = tipData.dsp2;
            dsp2.color = tipData.color2;
        }
    }
    public bool IsFlashing { get { return isFlash; } }

    void StartAnimation(bool flash, float flashTime)
    {
        if (flash)
        {
            Util3D.SetItemVisible(this, true, true);
            isShowing = true;
            isFlash = true;

            widget.alpha = 0f;
            if (flashSequence == null)
            {
                flashSequence = DOTween.Sequence();
                // Fades in over 0.3 s, then out over 0.3 s, looped (int)flashTime times, so 2.7
                // gives two loops lasting 1.2 s. The sequence is built once, so later flashing
                // tips reuse the first tip's loop count.
                flashSequence.Append(DOTween.To(() => widget.alpha, (x) => widget.alpha = x, 1f, 0.3f).SetEase(Ease.InSine))
                    .Append(DOTween.To(() => widget.alpha, (x) => widget.alpha = x, 0f, 0.3f).SetEase(Ease.InSine))
                    .SetAutoKill(false).SetLoops((int)flashTime).OnComplete(EndAnimation);
            }
            flashSequence.Restart(true);
        }
        else
        {
            Util3D.SetItemVisible(this, true, true);
            isShowing = true;

            tweenAlpha.ResetToBeginning();
            tweenPosition.ResetToBeginning();
            // This path ends only when EndAnimation is called, as InfPanelCtr wires to gameTip's
            // tweenAlpha.onFinished.
            tweenAlpha.enabled = true;
            tweenPosition.enabled = true;
            isFlash = false;
        }
    }

    public void EndAnimation()
    {
        // Clearing isShowing lets HandleTips take the next tip.
        isShowing = false;
        Util3D.SetItemVisible(this, false, true);
        isFlash = false;
    }

    public void CloseFlashAnimation()
    {
        if (flashSequence != null) flashSequence.Pause();
        // Only a flashing tip is ended here; a non-flash tip keeps running.
        if (isFlash) EndAnimation();
    }

    //Select target pocket
    public void CloseSelectPocket()
    {
        // Walks backwards so RemoveAt skips no entries; afterwards any flashing tip is closed,
        // whatever its text.
        for (int i = tips.Count - 1; i >= 0; i--)
        {
            if (string.Equals(tips[i].dsp, "Select target pocket")) tips.RemoveAt(i);
        }
        CloseFlashAnimation();
    }
}
