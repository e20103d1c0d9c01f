using System;
using com.zenradex.proto;
using UnityEngine;
using Xunit;

public class ShopTests : IDisposable
{
    public void Dispose()
    {
        Platform.billingPaid = false;
        Platform.videoAvailable = false;
        GameServer.Stop();
        PlayerLoop.Reset();
    }

    static DlgPanelCtr Dlgs()
    {
        return UIMgr2D.Instance().dlgPanelCtr;
    }

    static string[] Labels(OperationResponseDlgCtr dlg)
    {
        // The result reads as null when its label is hidden, so a null in an assertion means
        // hidden, not empty.
        return new[] { dlg.operation_UILabel.text, dlg.result_UILabel.gameObject.activeSelf ? dlg.result_UILabel.text : null };
    }

    /// <summary>
    /// The coin shop's first pack, tapped.
    /// </summary>
    static void BuyFirstCoinPack()
    {
        Dlgs().ShowCoinDlg();
        // Thirty frames let the shop build its items before the first one is tapped.
        PlayerLoop.RunFrames(30);
        UICamera.Click(Dlgs().coinDlgCtr.itemsNodeTf.GetChild(0).gameObject);
    }

    [Fact]
    public void CoinAndGemShopsListThePacksOfThePurchaseTable()
    {
        GameStart.ToMenu();
        Dlgs().ShowCoinDlg();
        // Both shops are opened together, and both stay active.
        Dlgs().ShowGemDlg();
        PlayerLoop.RunFrames(30);

        foreach (PurchaseDlgCtr shop in new[] { Dlgs().coinDlgCtr, Dlgs().gemDlgCtr })
        {
            Assert.True(shop.gameObject.activeSelf);
            // Each shop lists six packs.
            Assert.Equal(6, shop.itemsNodeTf.childCount);
        }
        // Index 5 is the sixth and last gem pack.
        PurchaseItem last = Dlgs().gemDlgCtr.itemsNodeTf.GetChild(5).GetComponent<PurchaseItem>();
        Assert.Equal(new[] { "Gem_icon2", "x1400", "$100" }, new[] { last.icon_UISprite.spriteName, last.num_UILabel.text, last.price_UILabel.text });
        Assert.True(Dlgs().IsShowingCoinGem());
        Assert.Null(PlayerLoop.lastException);
    }

    [Fact]
    public void AMoneyPurchaseStaysUnpaid()
    {
        GameStart.ToMenu();
        BuyFirstCoinPack();
        // The reply is asynchronous, so the test waits for the OK button instead of counting
        // frames.
        GameStart.RunUntil(() => Dlgs().operationResponseDlgCtr.okBtn.activeSelf);

        Assert.Equal(new[] { "Purchase Failed!", "Not paid." }, Labels(Dlgs().operationResponseDlgCtr));
        // The unpaid purchase leaves the seed's 5000 coins untouched.
        Assert.Equal(5000L, GameData.Instance().playerData.coin);
    }

    [Fact]
    public void ACoinPackPaidForIsAddedByTheServerAndShown()
    {
        GameStart.ToMenu();
        // This is set before the tap, so the platform reports the pack as paid.
        Platform.billingPaid = true;
        BuyFirstCoinPack();
        OperationResponseDlgCtr dlg = Dlgs().operationResponseDlgCtr;
        GameStart.RunUntil(() => dlg.okBtn.activeSelf);

        // 5000 seeded plus the 10000 pack gives 15000, the amount the dialog shows as x10000.
        Assert.Equal(15000L, GameData.Instance().playerData.coin);
        Assert.Equal(new[] { "Purchase Successfully!", null }, Labels(dlg));
        Assert.Equal("Coin_icon2", dlg.itemIcon_UISprite.spriteName);
        Assert.Equal("x10000", dlg.VipRewardNumCtr.finalNumLabel.text);
        // The top bar shows the new total as well.
        Assert.Equal("15000", UIMgr2D.Instance().menuPanelCtr.topGroupCtr.coin_UILabel.text);
        Assert.Null(PlayerLoop.lastException);
    }

    [Fact]
    public void ATaskRewardRefusedByTheServerShowsTheError()
    {
        GameStart.ToMenu();
        // The dialog is opened before the request, and the reply fills it and shows its OK button.
        Dlgs().ShowOperationgResponseDlg(Var.OPERATION_GET_REWARD);
        // This call differs from the accepted one below only in its second argument: 0 here, 10
        // there.
        NetMgr.Instance().GetTaskReward(0, 0, 1, 0);
        GameStart.RunUntil(() => Dlgs().operationResponseDlgCtr.okBtn.activeSelf);

        Assert.Equal(new[] { "Get Reward Failed!", "Request is invalid." }, Labels(Dlgs().operationResponseDlgCtr));
    }

    [Fact]
    public void ACollectedTaskRewardShowsInTheRewardDialog()
    {
        GameStart.ToMenu();
        Dlgs().ShowOperationgResponseDlg(Var.OPERATION_GET_REWARD);
        NetMgr.Instance().GetTaskReward(0, 10, 1, 0);
        RewardDlgCtr reward = Dlgs().rewardDlgCtr;
        // A collected reward goes to the reward dialog, so the test waits on that instead of the
        // OK button.
        GameStart.RunUntil(() => reward.IsShowing);

        Assert.Equal(new[] { "Coin_icon2", "x1000" }, new[] { reward.itemIcon_UISprite.spriteName, reward.vipRewardNumCtr.finalNumLabel.text });
        // 5000 plus the 1000 reward gives 6000.
        Assert.Equal(6000L, GameData.Instance().playerData.coin);
        UICamera.Click(reward.transform.Find("closeBtn").gameObject);
        GameStart.RunUntil(() => !reward.IsShowing);
        // Closing the reward dialog starts the coin effect.
        Assert.True(UIMgr2D.Instance().effectPanelCtr.coinEffect_UISprite.gameObject.activeSelf);
        Assert.Null(PlayerLoop.lastException);
    }

    [Fact]
    public void ACueShownAfterAResultConfirmedWithOkIsNotEquippedWhenClosedByTheBackKey()
    {
        GameStart.ToMenu();
        OperationResponseDlgCtr dlg = Dlgs().operationResponseDlgCtr;
        Dlgs().ShowOperationgResponseDlg(Var.OPERATION_GET_REWARD);
        NetMgr.Instance().GetTaskReward(0, 0, 1, 0);
        GameStart.RunUntil(() => dlg.okBtn.activeSelf);
        // The dialog is closed once with OK before the compose result is shown in it.
        UICamera.Click(dlg.okBtn);
        GameStart.RunUntil(() => !dlg.gameObject.activeSelf);
        int cue = GameData.Instance().playerData.cue_id;

        Dlgs().ShowOperationgResponseDlg(Var.OPERATION_COMPOSE_CUE);
        // The compose response is fed straight to the dialog, with no server round trip,
        // announcing cue + 1.
        dlg.OnResponse_ComposeCue(CCComposeCueResponse.CreateBuilder().SetResult(0).SetCueId(cue + 1).Build());
        // Escape acts as the back key that closes the dialog.
        Input.PressKey(KeyCode.Escape);
        GameStart.RunUntil(() => !dlg.gameObject.activeSelf);

        // The equipped cue is still the one from before.
        Assert.Equal(cue, GameData.Instance().playerData.cue_id);
    }

    [Fact]
    public void TheShopsVideoButtonSaysWhenNoVideoIsThereAndGivesTheVideoRewardWhenOneIs()
    {
        GameStart.ToMenu();
        Dlgs().ShowCoinDlg();
        PlayerLoop.RunFrames(30);
        UICamera.Click(Dlgs().coinDlgCtr.videoBtn.gameObject);
        // With no video available, the tap only raises a message box with this title.
        Assert.Equal("VIDEO UNAVAILABLE", PeldeRia.VALVIVIO.Framework.UIMsgBox.Instance().titleLabel.text);

        // The next tap finds a video and runs the reward path.
        Platform.videoAvailable = true;
        Dlgs().ShowCoinDlg();
        PlayerLoop.RunFrames(30);
        UICamera.Click(Dlgs().coinDlgCtr.videoBtn.gameObject);
        FreeBonusDlgCtr bonus = Dlgs().freeBonusDlgCtr;
        GameStart.RunUntil(() => bonus.resultContent.gameObject.activeSelf);

        Assert.Equal(new[] { "VIDEO REWARDS", "You have earned 100 CHIPS!", "x100" }, new[] { bonus.title_UILabel.text, bonus.success_UILabel.text, bonus.vipRewardNumCtr.finalNumLabel.text });
        Assert.True(bonus.vipRewardNumCtr.gameObject.activeInHierarchy);
        // with no VIP ratio only the amount shows
        Assert.False(bonus.vipRewardNumCtr.baseNumLabel.gameObject.activeSelf);
        // 5000 plus the 100-coin video reward gives 5100.
        Assert.Equal(5100L, GameData.Instance().playerData.coin);
        Assert.Null(PlayerLoop.lastException);
    }

    [Fact]
    public void ARisenLevelShowsTheLevelUpDialogWhoseRewardIsClaimedOnce()
    {
        GameStart.ToMenu();
        // an achievement's reward gives the exp the seed lacks for level 2
        NetMgr.Instance().GetTaskReward(0, 10, 1, 0);
        LevelUpDlgCtr levelUp = Dlgs().levelUpDlgCtr;
        // The level-up dialog opens by itself when the reward's reply arrives.
        GameStart.RunUntil(() => levelUp.gameObject.activeSelf);
        PlayerLoop.RunFrames(30);

        Assert.Equal(new[] { "[b]LEVEL 2", "x 100", "x 10", "Lv.2" }, new[] { levelUp.levelLabel.text, levelUp.bonusNum_UILabel.text, levelUp.vipPointNumLabel.text,
            UIMgr2D.Instance().menuPanelCtr.topGroupCtr.lv_UILabel.text });
        UICamera.Click(levelUp.claimButton.gameObject);
        GameStart.RunUntil(() => Dlgs().operationResponseDlgCtr.okBtn.activeSelf);
        // 5000 plus 1000 from the task plus 100 from level 2 gives 6100.
        Assert.Equal(6100L, GameData.Instance().playerData.coin);

        UICamera.Click(Dlgs().operationResponseDlgCtr.okBtn);
        GameStart.RunUntil(() => !Dlgs().operationResponseDlgCtr.gameObject.activeSelf);
        // Confirming the claim's result closes the level-up dialog too.
        Assert.False(levelUp.gameObject.activeSelf);
        // A second claim is refused, and the coins stay at 6100.
        levelUp.GetUpdateReward();
        GameStart.RunUntil(() => Dlgs().operationResponseDlgCtr.okBtn.activeSelf);
        Assert.Equal("Get Reward Failed!", Dlgs().operationResponseDlgCtr.operation_UILabel.text);
        Assert.Equal(6100L, GameData.Instance().playerData.coin);
    }

    [Fact]
    public void ABoughtBoxOpensTheBoxDialogThenTheBoxAndTheCueOfItsFragment()
    {
        GameStart.ToMenu();
        // a box for its coins, as a box shop would buy it (no box shop is in the game)
        Dlgs().ShowOperationgResponseDlg(Var.OPERATION_BUY_ITME);
        // The item type is cast to uint. The four empty strings fill the remaining purchase
        // fields.
        NetMgr.Instance().BuyItem(0, (uint)Var.ITEM_TYPE_BOX, 1, string.Empty, string.Empty, string.Empty, string.Empty);
        GameStart.RunUntil(() => Dlgs().operationResponseDlgCtr.okBtn.activeSelf);
        Assert.Equal("Purchase Successfully!", Dlgs().operationResponseDlgCtr.operation_UILabel.text);
        // OK on the purchase result leads on to the box dialog.
        UICamera.Click(Dlgs().operationResponseDlgCtr.okBtn);
        CueBoxDlgCtr box = Dlgs().cueBoxDlgCtr;
        GameStart.RunUntil(() => box.gameObject.activeSelf);

        Assert.Equal(new[] { "Box0", "Bronze Box" }, new[] { box.box_UISprite.spriteName, box.name_UILabel.text });
        UICamera.Click(box.transform.Find("openBtn").gameObject);
        // Opening the box closes its dialog and shows the cue dialog.
        GameStart.RunUntil(() => Dlgs().CueDlgCtr.gameObject.activeSelf);
        Assert.False(box.gameObject.activeSelf);
        // The coins are only checked to fall within a range, since the test does not fix one exact
        // total.
        Assert.InRange(GameData.Instance().playerData.coin, 500L, 2000L);
        Assert.Null(PlayerLoop.lastException);
    }

    [Fact]
    public void ACompensationRewardShowsAndIsClaimed()
    {
        GameStart.ToMenu();
        // This dialog is built on a fresh GameObject, not taken from DlgPanelCtr.
        CompensateRewardDlgCtr compensate = new GameObject("compensateRewardDlgCtr").AddComponent<CompensateRewardDlgCtr>();
        compensate.SetInfos(Var.ITEM_TYPE_GEM, 20);
        compensate.ShowIn();
        PlayerLoop.RunFrames(30);

        // The icon and amount follow SetInfos: a gem and 20.
        Assert.Equal(new[] { "Gem_icon2", "x20" }, new[] { compensate.bonusIcon_UISrite.spriteName, compensate.bonusNum_UILabel.text });
        UICamera.Click(compensate.claimButton.gameObject);
        // Sixty frames let the claimed dialog close.
        PlayerLoop.RunFrames(60);
        Assert.False(compensate.gameObject.activeSelf);
    }
}
