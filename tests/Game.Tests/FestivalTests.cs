/*
 * Drives the letters festival through its UI against GameServer, which plays the player file named
 * by GAME_SERVER_PLAYER. Every test reaches the festival through OpenFestival: the menu, then a
 * wait for the festival id the server sends, then the menu's festival button. The other helpers
 * click on from there into the prizes grid, the letter shop, a MERRY exchange or a started hamper
 * round. UI is found by child path names such as FestivalPrizeItem006/exchangeBtn, so renaming a
 * prefab child breaks these tests. Dispose stops the server, resets the player loop and clears the
 * variable, so other test classes don't load this player file.
 */
using System;
using System.IO;
using System.Linq;
using com.zenradex.proto;
using PeldeRia.VALVIVIO.Framework;
using UnityEngine;
using Xunit;

/// <summary>
/// The letters festival, opened as its module opens it (Show) once the server stand-in's festival
/// (festival.json: festival 5, 500 festival coins, letters C2 R3 M1 E2 Y2, CHRISTMAS exchanged,
/// 10 festival hamper vouchers) is in.
/// </summary>
public class FestivalTests : IDisposable
{
    public void Dispose()
    {
        GameServer.Stop();
        PlayerLoop.Reset();
        Environment.SetEnvironmentVariable("GAME_SERVER_PLAYER", null);
    }

    static FestivalModule Module()
    {
        return (FestivalModule)ModuleManager.Instance.GetModule(ModuleDef.FestivalModule);
    }

    static DlgPanelCtr Dlgs()
    {
        return UIMgr2D.Instance().dlgPanelCtr;
    }

    static FestivalView OpenFestival()
    {
        // Set before ToMenu, so the game reaches the menu with this player file already in place.
        Environment.SetEnvironmentVariable("GAME_SERVER_PLAYER", Path.Combine(AppContext.BaseDirectory, "festival.json"));
        GameStart.ToMenu();
        // Waits until the module holds festival 5, so the festival button has data behind it.
        GameStart.RunUntil(() => Module().FestivalId == 5);
        // the menu's festival entry
        UICamera.Click(UIMgr2D.Instance().menuPanelCtr.topGroupCtr.festivalBtn.gameObject);
        PlayerLoop.RunFrames(30);
        return UIMgr2D.Instance().FestivalView;
    }

    /// <summary>
    /// The festival hamper opened from the festival's page and its round started.
    /// </summary>
    static FestivalHamperView StartHamper()
    {
        FestivalView view = OpenFestival();
        UICamera.Click(view.hamperBtn.gameObject);
        FestivalHamperView hamper = UIMgr2D.Instance().FestivalHamperView;
        GameStart.RunUntil(() => hamper.gameObject.activeSelf);
        // Fixed frame waits, 120 before start is clicked and 240 after, so the cards are in place
        // when a test clicks them.
        PlayerLoop.RunFrames(120);
        UICamera.Click(hamper.startBtn.gameObject);
        PlayerLoop.RunFrames(240);
        return hamper;
    }

    static Transform OpenPrizes()
    {
        // prizeBtn is a direct child of the festival view.
        UICamera.Click(OpenFestival().transform.Find("prizeBtn").gameObject);
        PlayerLoop.RunFrames(30);
        return Dlgs().FestivalGetPrizeDlgCtr.prizeGrid.transform;
    }

    static void Click(Transform parent, string path)
    {
        UICamera.Click(parent.Find(path).gameObject);
    }

    static int Letters(int id)
    {
        // Throws KeyNotFoundException for a letter the model doesn't hold, such as an A never
        // bought.
        return Module().Model.LetterItemsDict[id].Num;
    }

    /// <summary>
    /// The word's exchange button, then the missing letters' dialog's buy button: the letter shop.
    /// </summary>
    static FestivalGetLetterDlgCtr OpenShopForYear()
    {
        // Prize 6 needs an A, and none is owned, so its exchange opens the missing letters dialog.
        Click(OpenPrizes(), "FestivalPrizeItem006/exchangeBtn");
        PlayerLoop.RunFrames(30);
        Click(Dlgs().FestivalGetMissingLetterDlgCtr.transform, "buyBtn");
        PlayerLoop.RunFrames(30);
        return Dlgs().FestivalGetLetterDlgCtr;
    }

    static void ExchangeMerry(Transform prizes)
    {
        Click(prizes, "FestivalPrizeItem003/exchangeBtn");
        // The exchange goes to the server, and the OK button appears once its reply is shown.
        GameStart.RunUntil(() => Dlgs().operationResponseDlgCtr.okBtn.activeSelf);
        UICamera.Click(Dlgs().operationResponseDlgCtr.okBtn);
        PlayerLoop.RunFrames(60);
    }

    [Fact]
    public void ThePrizesShowTheirWordsLettersAndTheLettersOwned()
    {
        Transform prizes = OpenPrizes();

        Assert.Equal("MERRY", prizes.Find("FestivalPrizeItem003/titleLabel").GetComponent<UILabel>().text);
        LetterItem a = prizes.Find("FestivalPrizeItem006/letterParent/LetterItem2").GetComponent<LetterItem>();
        // Letter item 2 of prize 6 is A, with none owned.
        Assert.Equal(new object[] { "A", 0 }, new object[] { a.Letter, a.Data.Num });
        Transform owned = prizes.Find("FestivalPrizeItemJustCoin/letterParent");
        // Owned letters in their display order: the children of the coin-only row's letter list
        // read Y, E, M, R, C.
        Assert.Equal("YEMRC", string.Concat(Enumerable.Range(0, owned.childCount).Select(i => owned.GetChild(i).GetComponent<LetterItem>().Letter)));
        // Prize 4 cannot be exchanged with the letters owned.
        Assert.False(prizes.Find("FestivalPrizeItem004/exchangeBtn").GetComponent<UIButton>().isEnabled);
        Assert.Null(PlayerLoop.lastException);
    }

    [Fact]
    public void AWordWithALetterMissingCannotBeExchanged()
    {
        Transform prizes = OpenPrizes();
        Click(prizes, "FestivalPrizeItem006/exchangeBtn");
        PlayerLoop.RunFrames(60);

        Assert.True(Dlgs().FestivalGetMissingLetterDlgCtr.gameObject.activeSelf);
        Assert.False(Dlgs().operationResponseDlgCtr.gameObject.activeSelf);
        // Y stays at 2, and prize 6 records no exchange.
        Assert.Equal(2, Letters(Var.ALPHABET_Y));
        Assert.Equal(0, Module().Model.ExchangeDataItems.Find(e => e.Id == 6).ExhangeTimes);
        Assert.Null(PlayerLoop.lastException);
    }

    [Fact]
    public void BuyingALetterAddsItAndTakesItsPrice()
    {
        FestivalGetLetterDlgCtr shop = OpenShopForYear();
        // One A costs 50 before any more are added.
        Assert.Equal("50", shop.costLabel.text);
        UICamera.Click(shop.transform.Find("buyBtn").gameObject);
        GameStart.RunUntil(() => Dlgs().UniverseDlgCtr.gameObject.activeSelf);
        PlayerLoop.RunFrames(60);

        Assert.Equal(1, Letters(Var.ALPHABET_A));
        // 500 coins less 50 for the A.
        Assert.Equal(450, Module().Model.CoinNum);
        // The reward dialog lists the one A bought.
        Assert.Equal("x1", Dlgs().UniverseDlgCtr.rewardGrid.transform.Find("UIRewardItem0/numLabel").GetComponent<UILabel>().text);
        Assert.False(shop.gameObject.activeSelf);
        Assert.False(Dlgs().FestivalGetMissingLetterDlgCtr.gameObject.activeSelf);
        Assert.Null(PlayerLoop.lastException);
    }

    [Fact]
    public void LettersTheCoinsDontCoverAreNotBoughtAndTheCoinShopOpens()
    {
        FestivalGetLetterDlgCtr shop = OpenShopForYear();
        for (int i = 0; i < 10; i++)
        {
            // Ten more A on top of the one already chosen, making 11 letters.
            Click(shop.letters[Var.ALPHABET_A].transform, "addBtn");
        }
        UICamera.Click(shop.transform.Find("buyBtn").gameObject);
        PlayerLoop.RunFrames(60);

        // 11 x 50 = 550, more than the 500 coins, so nothing is bought, no A enters the model and
        // the coin shop opens instead.
        Assert.Equal("550", shop.costLabel.text);
        Assert.True(Dlgs().coinDlgCtr.gameObject.activeSelf);
        Assert.False(Module().Model.LetterItemsDict.ContainsKey(Var.ALPHABET_A));
        Assert.Equal(500, Module().Model.CoinNum);
    }

    [Fact]
    public void SellingALetterGivesItsCoins()
    {
        Click(OpenPrizes(), "FestivalPrizeItemJustCoin/letterParent/LetterItem0");
        PlayerLoop.RunFrames(30);
        FestivalSellLetterDlgCtr sell = Dlgs().FestivalSellLetterDlgCtr;
        // One C sells for 20.
        Assert.Equal("20", sell.coinLabel.text);
        UICamera.Click(sell.transform.Find("exchangeBtn").gameObject);
        GameStart.RunUntil(() => Dlgs().UniverseDlgCtr.gameObject.activeSelf);

        // C goes from 2 to 1 and coins go from 500 to 520, both in the model and in the festival
        // view's label.
        Assert.Equal(1, Letters(Var.ALPHABET_C));
        Assert.Equal(520, Module().Model.CoinNum);
        Assert.Equal("520", UIMgr2D.Instance().FestivalView.coinNumLabel.text);
        Assert.Null(PlayerLoop.lastException);
    }

    [Fact]
    public void ASellWhoseDialogIsClosedBeforeItsReplyHidesTheWaitingDialog()
    {
        Click(OpenPrizes(), "FestivalPrizeItemJustCoin/letterParent/LetterItem0");
        PlayerLoop.RunFrames(30);
        // With NetMgr disabled the sell reply is not handled until it is enabled again, so Escape
        // closes the sell dialog while the request still waits.
        NetMgr.Instance().enabled = false;
        UICamera.Click(Dlgs().FestivalSellLetterDlgCtr.transform.Find("exchangeBtn").gameObject);
        Input.PressKey(KeyCode.Escape);
        PlayerLoop.RunFrames(2);
        NetMgr.Instance().enabled = true;
        // Reply handled: coins rise by the 20 paid for one C.
        GameStart.RunUntil(() => Module().Model.CoinNum == 520);
        PlayerLoop.RunFrames(60);

        Assert.False(Dlgs().FestivalSellLetterDlgCtr.gameObject.activeSelf);
        // The waiting dialog opened for the request must not stay up, even though its dialog
        // closed before the reply.
        Assert.False(Dlgs().NetWaiting.gameObject.activeSelf);
    }

    [Fact]
    public void ALetterUsedUpShowsAsNoneWhenTheFestivalComesAgain()
    {
        Transform prizes = OpenPrizes();
        ExchangeMerry(prizes);
        // the server lists only the letters owned: no M
        NetMgr.Instance().HandleActivityContentRequest((int)eActivityContentOpeType.eActivityGet, (int)eActivityType.eActivityFestival, null, null);
        GameStart.RunUntil(() => !Module().Model.LetterItemsDict.ContainsKey(Var.ALPHABET_M));
        PlayerLoop.RunFrames(2);

        Assert.Null(PlayerLoop.lastException);
        // Letter 6 of the owned row is dimmed to half alpha rather than removed, and refreshing it
        // throws nothing.
        Assert.Equal(0.5f, prizes.Find("FestivalPrizeItemJustCoin/letterParent/LetterItem6/letterLabel").GetComponent<UILabel>().alpha);
    }

    [Fact]
    public void AFullWordIsExchangedForItsPrize()
    {
        Transform prizes = OpenPrizes();
        ExchangeMerry(prizes);

        // Coins once MERRY's prize is paid.
        Assert.Equal(10000L, GameData.Instance().playerData.coin);
        // MERRY uses M, E and Y once and R twice: M goes from 1 to 0, E from 2 to 1, R from 3 to 1
        // and Y from 2 to 1.
        Assert.Equal(new[] { 0, 1, 1, 1 }, new[] { Letters(Var.ALPHABET_M), Letters(Var.ALPHABET_E), Letters(Var.ALPHABET_R), Letters(Var.ALPHABET_Y) });
        // With M gone, MERRY cannot be exchanged again.
        Assert.False(prizes.Find("FestivalPrizeItem003/exchangeBtn").GetComponent<UIButton>().isEnabled);
        Assert.Null(PlayerLoop.lastException);
    }

    [Fact]
    public void AFinishedStageTaskIsCollectedOnce()
    {
        Transform prizes = OpenPrizes();
        FestivalStageTaskItem stage = UIMgr2D.Instance().FestivalView.taskGrid.GetComponentInChildren<FestivalStageTaskItem>();
        // The stage task is not ready until a word has been exchanged.
        Assert.False(stage.CanGetReward);
        ExchangeMerry(prizes);
        Assert.True(stage.CanGetReward);
        Assert.Equal("(2/2)", stage.transform.Find("progressLabel").GetComponent<UILabel>().text);

        UICamera.Click(stage.gameObject);
        GameStart.RunUntil(() => Dlgs().operationResponseDlgCtr.okBtn.activeSelf);
        UICamera.Click(Dlgs().operationResponseDlgCtr.okBtn);
        PlayerLoop.RunFrames(60);
        // A second click on the collected task must open no operation dialog and pay nothing more.
        UICamera.Click(stage.gameObject);
        PlayerLoop.RunFrames(60);

        Assert.False(Dlgs().operationResponseDlgCtr.gameObject.activeSelf);
        // 30000 after the stage reward, up from 10000 after MERRY.
        Assert.Equal(30000L, GameData.Instance().playerData.coin);
        Assert.True(stage.transform.Find("rewardGotSprite").GetComponent<UISprite>().enabled);
        Assert.Null(PlayerLoop.lastException);
    }

    [Fact]
    public void TheFestivalHamperOpensACard()
    {
        FestivalHamperView hamper = StartHamper();
        UICamera.Click(hamper.cards[0].gameObject);
        GameStart.RunUntil(() => Module().HamperModel.Step == 0);
        PlayerLoop.RunFrames(120);

        CCItemEx item = Module().HamperModel.HamperItems[0].Item;
        Assert.Equal("x" + item.Num, hamper.cards[0].numLabel.text);
        // Gems start at 30 and opening a card costs 5, and only a gem prize adds its count: a
        // 3-gem card leaves 30 - 5 + 3 = 28, any other prize 25.
        Assert.Equal(30 - 5 + (item.Type == Var.ITEM_TYPE_GEM ? item.Num : 0), GameData.Instance().playerData.gem);
        Assert.Null(PlayerLoop.lastException);
    }

    [Fact]
    public void AfterALostOpenTheFestivalHamperResyncsHidesTheWaitAndOpensTheNextCard()
    {
        FestivalHamperView hamper = StartHamper();
        // Replies to the first card's click are dropped, so the module is left out of step with
        // the server.
        HamperTests.LoseReplies(() => UICamera.Click(hamper.cards[0].gameObject));
        // The next click shows the waiting dialog while the module resyncs; Step back at 0 marks
        // the round as in step again.
        UICamera.Click(hamper.cards[1].gameObject);
        Assert.True(Dlgs().NetWaiting.gameObject.activeSelf);
        GameStart.RunUntil(() => Module().HamperModel.Step == 0);
        PlayerLoop.RunFrames(120);
        Assert.False(Dlgs().NetWaiting.gameObject.activeSelf);

        // Now the card opens normally and Step moves to 1.
        UICamera.Click(hamper.cards[1].gameObject);
        GameStart.RunUntil(() => Module().HamperModel.Step == 1);
        Assert.Null(PlayerLoop.lastException);
    }

    [Fact]
    public void TheInfoDialogOpensOnItsLetterTabAndCloses()
    {
        UICamera.Click(OpenFestival().transform.Find("infoBtn").gameObject);
        DDFestivalInfoDlgCtr info = Dlgs().DDFestivalInfoDlgCtr;
        PlayerLoop.RunFrames(30);
        // The letter tab is shown first, and the coin button swaps it for the coin tab.
        Assert.True(info.letterTab.activeSelf);
        UICamera.Click(info.coinBtn.gameObject);
        Assert.Equal(new[] { false, true }, new[] { info.letterTab.activeSelf, info.coinTab.activeSelf });
        Click(info.transform, "closeBtn");
        PlayerLoop.RunFrames(60);

        Assert.False(info.gameObject.activeSelf);
        Assert.Null(PlayerLoop.lastException);
    }
}
