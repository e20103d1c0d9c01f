/*
 * Shows this loading panel during a network wait, reveals the animation one second later, and
 * after Var.NET_WAIT_DURATION seconds hides the panel, runs the stored callback, shows a failure
 * toast and logs an error.
 */
using UnityEngine;
using PeldeRia.TimerUtil;

public class NetWaiting : MonoBehaviour {

    public GameObject waitingAnim;//播放动画

    Timer showAnimTimer;

    public delegate void OverTimeCallback();
    OverTimeCallback overTimeCallback;
    Timer overTimeTimer;

    /// <summary>
    /// Keeps repeated Show calls from restarting the one-second animation timer, and makes Hide
    /// return early when already hidden.
    /// </summary>
    bool isShowing = false;

    /// <summary>
    /// 当 callback 为空时,该方法同 Show() ;
    /// 当 callback 不空时,则等待 Var.NET_WAIT_DURATION 秒钟后强行隐藏本 loading panel 并调用 callback.
    /// </summary>
    /// <param name="callback"></param>
    public void Show(OverTimeCallback callback = null) {        
        gameObject.active = true;
        waitingAnim.active = false;

        overTimeCallback = callback;
        // Each Show replaces the earlier timeout and callback, so the timeout counts from the
        // latest call.
        overTimeTimer.Stop();
        overTimeTimer = Timer.Start(Var.NET_WAIT_DURATION, (TimerScheduler.Callback)delegate
        {
            OnOverTime();
        });

        if (!isShowing) {           
            showAnimTimer = Timer.Start(1, delegate {
                waitingAnim.active = true;
            });
        }

        isShowing = true;
    }

    void OnOverTime() {
        Hide();
        if (overTimeCallback != null) {
            overTimeCallback();
            overTimeCallback = null;
        }

        Platform.ToastShort("Failed. Please check your network.");
        Debug.LogError("Failed. Please check your network.");
    }

    public void Hide() {
        if (!isShowing)
        {
            return;
        }
        isShowing = false;
		// Stopping both timers after deactivating keeps the animation and the timeout from firing
		// once hidden.
		this.gameObject.SetActiveRecursively (false);
        showAnimTimer.Stop();
        overTimeTimer.Stop();
	}
}
