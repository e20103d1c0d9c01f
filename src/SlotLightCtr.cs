/*
 * Only one light tween is kept in lightTween, and each mode kills it before starting, so the modes
 * replace one another. The spark fade is a separate tween that runs until it completes, and
 * isSparkling is true for that time.
 */
using System;
using DG.Tweening;
using UnityEngine;

/// <summary>
/// 转盘外圈的灯：转动时两组灯轮流亮（ShowSloting）；停下后选中格闪几下，闪完回调（Sparkling）；
/// 付费转盘停下后过一会儿灯全亮（ShowAllWithDelay）
/// </summary>
public class SlotLightCtr : MonoBehaviour
{
    const float SLOTING_INTERVAL = 0.1f;
    const int SPARK_TIMES = 3;
    const float SPARK_INTERVAL = 0.2f;
    const float SHOW_ALL_DELAY = 0.5f;

    public GameObject lights1;
    public GameObject lights2;

    public bool isSparkling = false;

    Tween lightTween;
    float lightPhase;

    public void ShowSloting()
    {
        StopLights();
        lightPhase = 0;
        // lightPhase runs from 0 to 1 over 0.2 s and loops forever. Group 1 shows below 0.5 and
        // group 2 from 0.5, so each group is lit 0.1 s in turn.
        lightTween = DOTween.To(() => lightPhase, x => { lightPhase = x; ShowLights(x < 0.5f, x >= 0.5f); }, 1f, SLOTING_INTERVAL * 2).SetLoops(-1);
    }

    public void ShowAllWithDelay()
    {
        StopLights();
        lightTween = DOVirtual.DelayedCall(SHOW_ALL_DELAY, delegate { ShowLights(true, true); });
    }

    /// <summary>
    /// 灯全亮，sprite 闪 SPARK_TIMES 下，闪完恢复并调用 callBack
    /// </summary>
    public void Sparkling(UISprite sprite, Action callBack)
    {
        StopLights();
        ShowLights(true, true);
        isSparkling = true;
        sprite.alpha = 1f;
        // Alpha fades from 1 to 0 in 0.2 s, three times, each loop restarting at 1. The flashing
        // lasts 0.6 s before alpha is restored and the callback runs.
        DOTween.To(() => sprite.alpha, x => sprite.alpha = x, 0f, SPARK_INTERVAL).SetLoops(SPARK_TIMES).OnComplete(delegate
        {
            sprite.alpha = 1f;
            isSparkling = false;
            callBack();
        });
    }

    void StopLights()
    {
        if (lightTween != null)
        {
            lightTween.Kill();
            lightTween = null;
        }
    }

    void ShowLights(bool show1, bool show2)
    {
        Util3D.SetItemVisible(lights1, show1);
        Util3D.SetItemVisible(lights2, show2);
    }
}
