using System;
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

    [Fact]
    public void StoppedServerIsALostConnectionAndTheSignalDrops()
    {
        Assert.True(NetMgr.Instance().Connect());
        CCLoginResponse reply = null;
        NetMgr.Instance().Login(new GuestPlayerInfo(), delegate(CCLoginResponse r) { reply = r; });
        GameStart.RunUntil(() => reply != null);
        NetStateCtr state = new GameObject("NetState").AddComponent<NetStateCtr>();
        bool lost = false;
        NetMgr.Instance().On<byte[]>(ApiCode.API_LOST_CONNECTION, b => b, delegate { lost = true; });

        GameServer.Stop();
        GameStart.RunUntil(() => lost);

        Assert.False(NetMgr.Instance().IsConnected());
        // The next beat finds no link and goes unanswered.
        PlayerLoop.RunFrames(60 * (Var.TIME_HEAR_BEAT_SOCKET / 1000 + 4));
        Assert.Equal("Signal_0", state.signal_UISprite.spriteName);
    }
}
