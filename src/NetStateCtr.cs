/*
 * Updates a signal-strength icon once a second from the heartbeat-based network quality state,
 * with a SimpleTimer ticked in Update.
 */
using UnityEngine;

public class NetStateCtr : MonoBehaviour
{
    public UISprite signal_UISprite;

    SimpleTimer timer;

    string[] signalNames = new string[]{ 
        "Signal_0",
        "Signal_1",
        "Signal_2",
        "Signal_3"
    };

    void Start()
    {
        timer = new SimpleTimer(1);
        timer.Init();
        timer.OnTime += Update_OnTime;
        timer.Restart(true);
    }

    void Update()
    {
        if (timer != null) timer.Update();
    }

    public void Update_OnTime()
    {
        NetQualityMgrByHeartbeat q = NetMgr.Instance().M_NetQualityMgr;
        // Quality state ids map one lower onto signalNames, e.g. state 4 shows Signal_3.
        int qualityStateId = q.GetQualityStateId() - 1;
        signal_UISprite.spriteName = signalNames[qualityStateId];
    }

    public void Show()
    {
        Util3D.SetItemVisible(this, true);
    }

    public void Hide()
    {
        Util3D.SetItemVisible(this, false);
    }
}
