/*
 * Shows a loading shield while a connection is pending, with an offline button revealed on demand
 * and an optional delayed reveal driven by a SimpleTimer ticked in Update. Hide stops any pending
 * reveal and runs a one-shot callback, while ForceHide only deactivates the shield.
 */
using System;
using UnityEngine;

public class ConnectLoadingCtr : MonoBehaviour
{
    public UILabel dsp_UILabel;
    public UIButton offLineBtn;
    System.Action callBack_HideOver;
    /// <summary>
    /// False as initialized, so Show displays at once instead of going through DelayShow.
    /// </summary>
    bool useDelay = false;

    bool isDelay;
    string delayTip;
    SimpleTimer delayTimer;
    public void Show(string tip, bool showText = false)
    {
        if (useDelay) { DelayShow(tip, 2); return; }

        dsp_UILabel.text = tip;
        Util3D.SetItemVisible(this, true);
        // The label's parent stays hidden unless showText is set.
        if (!showText) Util3D.SetItemVisible(dsp_UILabel.parent, false);
        Util3D.SetItemVisible(offLineBtn, false);
    }

    public void Hide()
    {
        StopDelayShow();

        Util3D.SetItemVisible(this, false);
        // The callback runs once and is then cleared.
        if (callBack_HideOver != null)
        {
            callBack_HideOver();
            callBack_HideOver = null;
        }
    }

    public void ForceHide()
    {
        StopDelayShow();
        gameObject.SetActiveRecursively(false);
    }

    public void OnOffline()
    {
        AudioManager.PlaySound_Btn();

        GameMgr.Instance().M_MenuSceneCtr.OnOffLine_Reconnect();
        ForceHide();
        // Re-enables the UI events that ShowConnectLoading may have disabled.
        GameMgr.Instance().M_UIEventEnable = true;
    }

    public void ShowOffLineBtn()
    {
        Util3D.SetItemVisible(offLineBtn, true);
    }

    //========================

    public void DelayShow(string tip, float delay)
    {
        delayTip = tip;
        isDelay = true;

        Util3D.SetItemVisible(this, true, false);
        // The timer is built once with the first delay; later calls only restart it, so their
        // delay is not applied.
        if (delayTimer == null)
        {
            delayTimer = new SimpleTimer(delay);
            delayTimer.Init();
            delayTimer.Delegate_OnTime = OnDelayShow;
        }
        delayTimer.Restart(false);
    }

    void OnDelayShow()
    {
        dsp_UILabel.text = delayTip;
        gameObject.SetActiveRecursively(true);
        Util3D.SetItemVisible(offLineBtn, false);
    }

    void StopDelayShow()
    {
        if (delayTimer != null) delayTimer.Pause();
    }

    void Update()
    {
        if (delayTimer != null) delayTimer.Update();
    }
}
