using System;
using UnityEngine;
using Xunit;

public class StartTests : IDisposable
{
    public void Dispose()
    {
        GameServer.Stop();
        PlayerLoop.Reset();
    }

    [Fact]
    public void GuestLoginOpensTheMenuWithTheServersPlayer()
    {
        GameStart.ToMenu();

        Assert.Equal(GameMgr.MENU_SCENE_NAME, Application.loadedLevelName);
        PlayerData player = GameData.Instance().playerData;
        Assert.Equal(new object[] { "100001", "Guest100001", 5000L }, new object[] { player.id, player.name, player.coin });
        TopGroupCtr top = UIMgr2D.Instance().menuPanelCtr.topGroupCtr;
        Assert.Equal(new[] { "Guest100001", "Lv.1", "5000" }, new[] { top.name_UILabel.text, top.lv_UILabel.text, top.coin_UILabel.text });
        Assert.False(top.connectBtn.gameObject.activeSelf);
        Assert.Null(PlayerLoop.lastException);
    }

    [Fact]
    public void WithNoServerTheGameGoesOfflineAndTheConnectButtonReconnects()
    {
        RenvoRa.TcpClient.port = GameStart.FreePort();
        GameStart.Start();
        UICamera.Click(GameStart.GuestButton());
        GameStart.RunUntil(() => GameMgr.Instance().IsInMenu());

        Assert.True(GameData.Instance().netData.playOnOffline);
        ConnectBtn connect = UIMgr2D.Instance().menuPanelCtr.topGroupCtr.connectBtn;
        Assert.Equal("Connect", connect.state_UILabel.text);

        RenvoRa.TcpClient.port = GameServer.Start(0);
        UICamera.Click(connect.connectBtn.gameObject);
        GameStart.RunUntil(() => !GameData.Instance().netData.playOnOffline);

        Assert.False(connect.gameObject.activeSelf);
        Assert.Equal("Guest100001", UIMgr2D.Instance().menuPanelCtr.topGroupCtr.name_UILabel.text);
        Assert.Null(PlayerLoop.lastException);
    }

    [Fact]
    public void ALostConnectionPlaysOfflineAndShowsTheConnectButton()
    {
        GameStart.ToMenu();
        GameServer.Stop();
        GameStart.RunUntil(() => GameData.Instance().netData.playOnOffline);
        PlayerLoop.RunFrame();

        ConnectBtn connect = UIMgr2D.Instance().menuPanelCtr.topGroupCtr.connectBtn;
        Assert.True(connect.gameObject.activeSelf);
        Assert.True(connect.connectBtn.isEnabled);
        Assert.False(UIMgr2D.Instance().menuPanelCtr.bottomGroupCtr.rank_Btn.isEnabled);
    }

    // A game saved on the seed's account, started against a server that has just started.
    [Fact]
    public void TheSavedSeedAccountLogsInOnAFreshServer()
    {
        RenvoRa.TcpClient.port = GameServer.Start(0);
        GameStart.Start();
        GameData.Instance().GuestPlayer.Update("100001", "c3f9a2e1");
        UICamera.Click(GameStart.GuestButton());
        GameStart.RunUntil(() => GameMgr.Instance().IsInMenu());
        PlayerLoop.RunFrames(30);

        Assert.False(GameData.Instance().netData.playOnOffline);
        Assert.Equal("Guest100001", UIMgr2D.Instance().menuPanelCtr.topGroupCtr.name_UILabel.text);
    }

    [Fact]
    public void ARefusedLoginKeepsTheSavedCoins()
    {
        RenvoRa.TcpClient.port = GameServer.Start(0);
        GameStart.Start();
        GameData.Instance().GuestPlayer.Update("100001", "not the token");
        GameData.Instance().playerData.coin = 1234;
        UICamera.Click(GameStart.GuestButton());
        GameStart.RunUntil(() => GameMgr.Instance().IsInMenu());
        PlayerLoop.RunFrames(30);

        Assert.True(GameData.Instance().netData.playOnOffline);
        Assert.Equal("1234", UIMgr2D.Instance().menuPanelCtr.topGroupCtr.coin_UILabel.text);

        // the heartbeat of a connection that is not logged in is not answered, and the server goes on
        PlayerLoop.RunFrames(Var.TIME_HEAR_BEAT_SOCKET * 60 / 1000);
        System.Threading.Thread.Sleep(200);
        PlayerLoop.RunFrames(2);
        Assert.True(NetMgr.Instance().IsConnected());
    }

    [Fact]
    public void TheMenuOfAFirstStartAsksForThePromotions()
    {
        RenvoRa.TcpClient.port = GameServer.Start(0);
        GameStart.Start();
        bool answered = false;
        NetMgr.Instance().On<com.zenradex.proto.CCPromotionResponse>(ApiCode.API_PROMOTION_RESPONSE, com.zenradex.proto.CCPromotionResponse.ParseFrom, delegate { answered = true; });
        UICamera.Click(GameStart.GuestButton());
        GameStart.RunUntil(() => answered);

        Assert.False(GameMgr.Instance().IsTutorialing());
    }
}
