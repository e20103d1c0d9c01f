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
}
