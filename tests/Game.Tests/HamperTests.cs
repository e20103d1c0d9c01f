/*
 * Drives the hamper screens end to end through GameStart. Each test reaches the online menu, opens
 * the box through the menu and the open dialog, then taps cards or the reset button, and checks
 * the labels and gems against the server's replies. Reply hooks a NetMgr handler for one api
 * before the tap, so the answer is caught as it arrives. LoseReplies lets a request's answers
 * arrive while NetMgr is off and drains them, so the taps after it meet a timed-out state. Dispose
 * stops GameServer and resets the player loop after every test.
 */
using System;
using System.Threading;
using com.zenradex.proto;
using PeldeRia.VALVIVIO.Framework;
using UnityEngine;
using Xunit;

public class HamperTests : IDisposable
{
    public void Dispose()
    {
        GameServer.Stop();
        PlayerLoop.Reset();
    }

    static HamperView View()
    {
        return UIMgr2D.Instance().HamperView;
    }

    static HamperModel Model()
    {
        return (ModuleManager.Instance.GetModule(ModuleDef.HamperModule) as HamperModule).Model;
    }

    /// <summary>
    /// The menu, the hamper button, the open dialog's open button: the dealt cards show face up.
    /// </summary>
    static void OpenBox()
    {
        GameStart.ToMenu();
        // The hamper button is tapped only once the model holds the open cost from the server.
        GameStart.RunUntil(() => Model().OpenHamperBoxCost != null);
        UICamera.Click(UIMgr2D.Instance().menuPanelCtr.bottomGroupCtr.hamperBtn.gameObject);
        UICamera.Click(UIMgr2D.Instance().dlgPanelCtr.OpenHamperDlgCtr.transform.Find("openBtn").gameObject);
        GameStart.RunUntil(() => View().gameObject.activeSelf);
        PlayerLoop.RunFrames(120);
    }

    /// <summary>
    /// The server's next reply of that api.
    /// </summary>
    static Func<T> Reply<T>(int api, Func<byte[], T> parse) where T : class
    {
        // Set by the handler below and read by the returned function, which yields null until a
        // reply of that api has been parsed.
        T reply = null;
        NetMgr.Instance().On<T>(api, parse, delegate(T r) { reply = r; });
        return () => reply;
    }

    /// <summary>
    /// The replies to what request sends never come: the wait times out and they are dropped.
    /// </summary>
    internal static void LoseReplies(Action request)
    {
        // With NetMgr off, the frames below pass without its handlers seeing any reply.
        NetMgr.Instance().enabled = false;
        request();
        // Runs NET_WAIT_DURATION times 60 frames plus 10 more, so the request's wait times out
        // before the replies are dropped.
        PlayerLoop.RunFrames(Var.NET_WAIT_DURATION * 60 + 10);
        // Gives the replies time to reach the client before they are drained.
        Thread.Sleep(200);
        // On_Message is called until it returns null, taking every queued reply off so none
        // reaches the handlers once NetMgr is on again.
        while (NetManager.getInstance().On_Message() != null) { }
        NetMgr.Instance().enabled = true;
    }

    [Fact]
    public void OpeningACardShowsTheItemOfTheServersReplyAndTakesItsCost()
    {
        OpenBox();
        UICamera.Click(View().startBtn.gameObject);
        PlayerLoop.RunFrames(240);
        // Hooked before the tap so the reply to it is not missed.
        Func<CCHandleHamperResponse> reply = Reply<CCHandleHamperResponse>(ApiCode.API_HANDLE_HAMPER_RESPONSE, CCHandleHamperResponse.ParseFrom);
        HamperCard card = View().cards[0];
        UICamera.Click(card.gameObject);
        GameStart.RunUntil(() => reply() != null);
        PlayerLoop.RunFrames(120);

        CCItemEx item = reply().Item.Item;
        Assert.Equal("x" + item.Num, card.numLabel.text);
        // Expected gems are 30, less 5 for the open, plus the item's count when it is gems; a
        // reply of 3 gems expects 28, any other item 25.
        Assert.Equal(30 - 5 + (item.Type == Var.ITEM_TYPE_GEM ? item.Num : 0), GameData.Instance().playerData.gem);
        Assert.Equal(GameData.Instance().playerData.gem.ToString(), View().gemNumLabel.text);
        // Bet-type items are not checked against the reward dialog's number.
        if (item.Type != Var.ITEM_TYPE_CHMS_HAMPER_BET)
        {
            Assert.Equal("x" + item.Num, UIMgr2D.Instance().dlgPanelCtr.operationResponseDlgCtr.VipRewardNumCtr.finalNumLabel.text);
        }
        Assert.Null(PlayerLoop.lastException);
    }

    [Fact]
    public void AResetTakesItsCostAndTheCardsShowTheNewDeal()
    {
        OpenBox();
        Func<CCHandleHamperResponse> reply = Reply<CCHandleHamperResponse>(ApiCode.API_HANDLE_HAMPER_RESPONSE, CCHandleHamperResponse.ParseFrom);
        UICamera.Click(View().resetBtn.gameObject);
        GameStart.RunUntil(() => reply() != null);
        PlayerLoop.RunFrames(120);

        // The new deal has nine items, and item i shows on card (i + 5) % 9, so item 0 is on card
        // 5, item 4 on card 0 and item 8 on card 4.
        Assert.Equal(9, reply().ItemsCount);
        for (int i = 0; i < 9; i++)
        {
            Assert.Equal("x" + reply().GetItems(i).Item.Num, View().cards[(i + 5) % 9].numLabel.text);
        }
        Assert.Equal(30 - 10, GameData.Instance().playerData.gem);
        Assert.Null(PlayerLoop.lastException);
    }

    [Fact]
    public void TheResyncAfterATimeoutHidesTheWaitingDialog()
    {
        OpenBox();
        NetWaiting waiting = UIMgr2D.Instance().dlgPanelCtr.NetWaiting;
        // the reset's reply comes only after the wait timed out
        NetMgr.Instance().enabled = false;
        UICamera.Click(View().resetBtn.gameObject);
        PlayerLoop.RunFrames(Var.NET_WAIT_DURATION * 60 + 10);
        // The waiting dialog is hidden once the wait has timed out, though no reply has been
        // handled.
        Assert.False(waiting.gameObject.activeSelf);
        NetMgr.Instance().enabled = true;
        PlayerLoop.RunFrames(120);

        // After that timeout, the next reset tap is expected to bring a get-hamper reply (the
        // resync), and the waiting dialog shows until it is handled one frame later.
        Func<CCGetHamperResponse> sync = Reply<CCGetHamperResponse>(ApiCode.API_GET_HAMPER_RESPONSE, CCGetHamperResponse.ParseFrom);
        UICamera.Click(View().resetBtn.gameObject);
        Assert.True(waiting.gameObject.activeSelf);
        GameStart.RunUntil(() => sync() != null);
        PlayerLoop.RunFrame();
        Assert.False(waiting.gameObject.activeSelf);
    }

    [Fact]
    public void AfterALostOpenTheResyncTurnsTheCardAndTheNextOneOpens()
    {
        OpenBox();
        UICamera.Click(View().startBtn.gameObject);
        PlayerLoop.RunFrames(240);
        // The open of card 0 is lost; the tap on card 1 below then yields a get-hamper resync,
        // after which card 0 shows the model's first item.
        LoseReplies(() => UICamera.Click(View().cards[0].gameObject));
        Func<CCGetHamperResponse> sync = Reply<CCGetHamperResponse>(ApiCode.API_GET_HAMPER_RESPONSE, CCGetHamperResponse.ParseFrom);
        UICamera.Click(View().cards[1].gameObject);
        GameStart.RunUntil(() => sync() != null);
        PlayerLoop.RunFrames(120);
        Assert.Equal("x" + Model().HamperItems[0].Item.Num, View().cards[0].numLabel.text);

        // Once resynced, the next tap on card 1 gets a handle-hamper reply of the open type.
        Func<CCHandleHamperResponse> reply = Reply<CCHandleHamperResponse>(ApiCode.API_HANDLE_HAMPER_RESPONSE, CCHandleHamperResponse.ParseFrom);
        UICamera.Click(View().cards[1].gameObject);
        GameStart.RunUntil(() => reply() != null);
        Assert.Equal(Var.HANDLE_HAMPER_TYPE_OPEN, reply().Type);
    }

    [Fact]
    public void AfterALostResetTheResetButtonResyncsAndShowsTheNewDeal()
    {
        OpenBox();
        // The reset's replies are lost, so the next reset tap is answered by a get-hamper resync
        // whose nine items take the same card order as a reset's, and the waiting dialog ends
        // hidden.
        LoseReplies(() => UICamera.Click(View().resetBtn.gameObject));
        Func<CCGetHamperResponse> sync = Reply<CCGetHamperResponse>(ApiCode.API_GET_HAMPER_RESPONSE, CCGetHamperResponse.ParseFrom);
        UICamera.Click(View().resetBtn.gameObject);
        GameStart.RunUntil(() => sync() != null);
        PlayerLoop.RunFrames(120);

        for (int i = 0; i < 9; i++)
        {
            Assert.Equal("x" + sync().GetItems(i).Item.Num, View().cards[(i + 5) % 9].numLabel.text);
        }
        Assert.False(UIMgr2D.Instance().dlgPanelCtr.NetWaiting.gameObject.activeSelf);
    }
}
