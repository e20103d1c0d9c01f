using UnityEngine;

/// <summary>
/// Link quality from the heartbeat round trips: 4 is best, 1 is worst. A beat still unanswered
/// counts as a round trip as long as it has waited so far, so a dead link drops to 1.
/// </summary>
public class NetQualityMgrByHeartbeat
{
    // Round-trip limits in seconds for the states 4, 3 and 2.
    static readonly float[] LIMITS = new float[] { 0.3f, 1f, 3f };

    float lastRoundTrip = 0;
    float sentTime = -1;

    public void Reset()
    {
        lastRoundTrip = 0;
        sentTime = -1;
    }

    public void OnHeartbeatSent()
    {
        if (sentTime < 0)
        {
            sentTime = Time.realtimeSinceStartup;
        }
    }

    public void OnHeartbeatReceived()
    {
        if (sentTime < 0)
        {
            return;
        }
        lastRoundTrip = Time.realtimeSinceStartup - sentTime;
        sentTime = -1;
    }

    public int GetQualityStateId()
    {
        float roundTrip = lastRoundTrip;
        if (sentTime >= 0)
        {
            roundTrip = Mathf.Max(roundTrip, Time.realtimeSinceStartup - sentTime);
        }
        for (int i = 0; i < LIMITS.Length; i++)
        {
            if (roundTrip <= LIMITS[i])
            {
                return 4 - i;
            }
        }
        return 1;
    }
}
