using System;
using System.Threading;
using com.zenradex.proto;
using UnityEngine;
using Xunit;

public class NetTests : IDisposable
{
    public NetTests()
    {
        PlayerLoop.Reset();
        RenvoRa.TcpClient.port = GameServer.Start(0);
    }

    public void Dispose()
    {
        PlayerLoop.Reset();
        GameServer.Stop();
    }

    // Runs frames, as the player does, until done or five seconds have passed.
    static void RunUntil(Func<bool> done)
    {
        DateTime end = DateTime.Now.AddSeconds(20);
        while (!done() && DateTime.Now < end)
        {
            PlayerLoop.RunFrame();
            Thread.Sleep(1);
        }
        Assert.True(done());
    }

    static CCLoginResponse LogIn(GuestPlayerInfo guest)
    {
        Assert.True(NetMgr.Instance().Connect());
        CCLoginResponse reply = null;
        NetMgr.Instance().Login(guest, delegate(CCLoginResponse r) { reply = r; });
        RunUntil(() => reply != null);
        return reply;
    }

    [Fact]
    public void GuestLoginTakesTheServersIdAndToken()
    {
        GuestPlayerInfo guest = new GuestPlayerInfo();

        CCLoginResponse reply = LogIn(guest);

        Assert.Equal(0, reply.Result);
        Assert.Equal(new[] { "100001", "c3f9a2e1" }, new[] { guest.Id, guest.Token });
    }

    [Fact]
    public void StoppedServerIsALostConnectionAndTheSignalDrops()
    {
        LogIn(new GuestPlayerInfo());
        NetStateCtr state = new GameObject("NetState").AddComponent<NetStateCtr>();
        bool lost = false;
        NetMgr.Instance().On<byte[]>(ApiCode.API_LOST_CONNECTION, b => b, delegate { lost = true; });
        PlayerLoop.RunFrames(70);
        Assert.Equal("Signal_3", state.signal_UISprite.spriteName);

        GameServer.Stop();
        RunUntil(() => lost);

        Assert.False(NetMgr.Instance().IsConnected());
        // The next beat finds no link and goes unanswered.
        PlayerLoop.RunFrames(60 * (Var.TIME_HEAR_BEAT_SOCKET / 1000 + 4));
        Assert.Equal("Signal_0", state.signal_UISprite.spriteName);
    }
}
