using System;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using Google.ProtocolBuffers;
using com.zenradex.proto;
using UnityEngine;
using Xunit;

/// <summary>
/// The game against a second player at the server, who plays here at the protocol level.
/// </summary>
public class OnlineGameTests : IDisposable
{
    TcpClient peer;

    public void Dispose()
    {
        if (peer != null) peer.Close();
        GameServer.Stop();
        PlayerLoop.Reset();
    }

    void Send(int api, IMessageLite body)
    {
        byte[] data = body == null ? new byte[0] : body.ToByteArray();
        MemoryStream frame = new MemoryStream();
        frame.Write(NetUtils.intToByteArray(12 + data.Length));
        frame.Write(NetUtils.intToByteArray(api));
        frame.Write(NetUtils.longToByteArray(0));
        frame.Write(data);
        peer.GetStream().Write(frame.ToArray());
    }

    /// <summary>
    /// The body of the next frame of that api (the frames before it are passed over).
    /// </summary>
    byte[] Read(int api)
    {
        BinaryReader reader = new BinaryReader(peer.GetStream());
        while (true)
        {
            int length = NetUtils.byteArrayToInt(reader.ReadBytes(4));
            int got = NetUtils.byteArrayToInt(reader.ReadBytes(4));
            byte[] body = reader.ReadBytes(length - 4);
            if (got == api) return body;
        }
    }

    /// <summary>
    /// The peer logs in as a new guest and waits on the first 8-ball table; the game takes the same
    /// table from the menu. The peer, first to ask, breaks.
    /// </summary>
    CCNewMatchResponse Match()
    {
        GameStart.ToMenu();
        peer = new TcpClient("127.0.0.1", RenvoRa.TcpClient.port);
        peer.GetStream().ReadTimeout = 20000;
        Send(ApiCode.API_LOGIN_REQUEST, CCLoginRequest.CreateBuilder().Build());
        Read(ApiCode.API_LOGIN_RESPONSE);
        Send(ApiCode.API_MATCH_REQUEST, CCMatchRequest.CreateBuilder().SetModeId(0).Build());

        MenuPanelCtr menu = UIMgr2D.Instance().menuPanelCtr;
        UICamera.Click(menu.menuMainGroupCtr.mainGroupDragCtr.containerTf.Find("0_8Ball1v1").GetComponent<MainGroupBtn>().btn.gameObject);
        PlayerLoop.RunFrames(90);
        UICamera.Click(menu.eightBall1V1ModesCtr.vsGroupDragCtr.containerTf.GetChild(0).gameObject);
        GameStart.RunUntil(() => GameMgr.Instance().IsInPlay());
        return CCNewMatchResponse.ParseFrom(Read(ApiCode.API_NEW_MATCH_RESPONSE));
    }

    [Fact]
    public void TheOpponentsShotIsCheckedByTheServerAndReplayedToItsResult()
    {
        CCNewMatchResponse match = Match();
        Assert.Equal(new object[] { "Guest100001", 1, 0 }, new object[] { match.OpponentInfo.Name, match.CurPlayGameState.Turn, match.RoomType });
        RoleGroupCtr roles = UIMgr2D.Instance().playPanelCtr.roleGroupCtr;
        Assert.Equal("Guest200001", roles.playRole2Ctr.play_Name_UILabel.text);
        PoolTable table = GameMgr.Instance().M_PlaySceneCtr.poolCtr.Table;
        Assert.Equal(1, table.getRoundState().currentPlayer);

        // the peer breaks on a fresh rack, a little off the straight line, at full power
        PoolTable rack = new PoolTable();
        rack.setRule(new EightBallVsRule());
        rack.reset();
        CCShootStatus shoot = ProtoHelper.CreateCCShootStatus(0, true, 0.016f, 0f, 0f, Var.GetCueForce(0, 1f), rack.balls, -1);
        Send(ApiCode.API_NEW_SHOOT_REQUEST, shoot);
        Send(ApiCode.API_ROUND_RESULT_REQUEST, ProtoHelper.CreateCCVerifyRequestStatus(shoot, 0, 1, 0, 0, 0, Verify.CONTEST_8, true));
        CCRoundResultStatus rrs = CCRoundResultStatus.ParseFrom(Read(ApiCode.API_ROUND_RESULT_RESPONSE));
        // the 5 down on a legal break: the breaker stays at the table
        Assert.Equal(new object[] { 1, false, 1, -1 }, new object[] { rrs.PotStatus.Pot, rrs.Fouled, rrs.Turn, rrs.Win });

        GameStart.RunUntil(() => table.getRoundState().state == 1 && rrs.BallsList.All(b => table.balls[b.BallId].x == b.PosX && table.balls[b.BallId].y == b.PosY));
        Assert.False(table.balls[5].isAvailable);
        Assert.Equal(1, table.getRoundState().currentPlayer);
        Assert.False(GameMgr.Instance().M_PlaySceneCtr.Shoot(1f));
        Assert.Null(PlayerLoop.lastException);
    }

    [Fact]
    public void TheOpponentLeavingGivesTheWinAndSettlesTheFeeAndTheReward()
    {
        Match();
        Send(ApiCode.API_LEAVE_ROOM_REQUEST, CCLeaveRoomRequest.CreateBuilder().SetIsPlaying(true).Build());
        Assert.Equal(4900, CCPlayer.ParseFrom(Read(ApiCode.API_GET_PLAYER_DATA_RESPONSE)).Coin);

        GameStart.RunUntil(() => UIMgr2D.Instance().infPanelCtr.gameTip.dsp.text == "Guest200001 quitted the game..");
        Assert.Equal(5190, GameData.Instance().playerData.coin);
        GameStart.RunUntil(() => GameMgr.Instance().IsInMenu());
        PlayerLoop.RunFrames(60);
        Assert.Equal("5190", UIMgr2D.Instance().menuPanelCtr.topGroupCtr.coin_UILabel.text);
        Assert.True(UIMgr2D.Instance().menuPanelCtr.menuMainGroupCtr.gameObject.activeInHierarchy);
        Assert.Null(PlayerLoop.lastException);
    }
}
