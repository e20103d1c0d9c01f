using UnityEngine;
using Xunit;

public class NetWaitingTests
{
    // The waiting overlay runs on PeldeRia.TimerUtil timers: spinner after 1 s, give up after
    // Var.NET_WAIT_DURATION s; a Hide in between stops both.
    [Fact]
    public void OverlayShowsSpinnerThenTimesOutOnce()
    {
        PlayerLoop.Reset();
        NetWaiting waiting = new GameObject("NetWaiting").AddComponent<NetWaiting>();
        int overTimes = 0;

        waiting.Show(() => overTimes++);
        Assert.False(waiting.waitingAnim.activeSelf);
        PlayerLoop.RunFrames(65);
        Assert.True(waiting.waitingAnim.activeSelf);
        waiting.Hide();
        PlayerLoop.RunFrames(60 * Var.NET_WAIT_DURATION);
        Assert.Equal(0, overTimes);

        waiting.Show(() => overTimes++);
        PlayerLoop.RunFrames(60 * Var.NET_WAIT_DURATION + 5);
        Assert.Equal(1, overTimes);
        Assert.False(waiting.gameObject.activeSelf);
    }
}
