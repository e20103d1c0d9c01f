/*
 * Tests how NetMgr reports a lost connection. Each test starts from a reset player loop with the
 * client's port pointed at a fresh GameServer. It then either stops that server after a login, or
 * points the client at a listener that resets the accepted socket, and waits for the
 * lost-connection api.
 */
using System;
using System.Net;
using System.Net.Sockets;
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
        // The handler keeps the raw bytes; only its being called matters.
        NetMgr.Instance().On<byte[]>(ApiCode.API_LOST_CONNECTION, b => b, delegate { lost = true; });

        GameServer.Stop();
        GameStart.RunUntil(() => lost);

        Assert.False(NetMgr.Instance().IsConnected());
        // The next beat finds no link and goes unanswered.
        PlayerLoop.RunFrames(60 * (Var.TIME_HEAR_BEAT_SOCKET / 1000 + 4));
        Assert.Equal("Signal_0", state.signal_UISprite.spriteName);
    }

    [Fact]
    public void AResetConnectionIsALostConnection()
    {
        // a server that takes the connection and resets it
        TcpListener server = new TcpListener(IPAddress.Loopback, 0);
        server.Start();
        RenvoRa.TcpClient.port = ((IPEndPoint)server.LocalEndpoint).Port;
        Assert.True(NetMgr.Instance().Connect());
        bool lost = false;
        NetMgr.Instance().On<byte[]>(ApiCode.API_LOST_CONNECTION, b => b, delegate { lost = true; });

        Socket accepted = server.AcceptSocket();
        // A linger of zero makes Close reset the connection (RST) instead of closing it normally.
        accepted.LingerState = new LingerOption(true, 0);
        accepted.Close();
        server.Stop();
        // the reader finds it (no heartbeat goes out in these frames)
        System.Threading.Thread.Sleep(500);
        PlayerLoop.RunFrames(2);

        Assert.True(lost);
        Assert.False(NetMgr.Instance().IsConnected());
    }
}
