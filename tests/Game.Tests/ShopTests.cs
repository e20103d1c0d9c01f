using System;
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
        return new[] { dlg.operation_UILabel.text, dlg.result_UILabel.gameObject.activeSelf ? dlg.result_UILabel.text : null };
    }

    /// <summary>
    /// The coin shop's first pack, tapped.
    /// </summary>
    static void BuyFirstCoinPack()
    {
        Dlgs().ShowCoinDlg();
        PlayerLoop.RunFrames(30);
        UICamera.Click(Dlgs().coinDlgCtr.itemsNodeTf.GetChild(0).gameObject);
    }

    [Fact]
    public void CoinAndGemShopsListThePacksOfThePurchaseTable()
    {
        GameStart.ToMenu();
        Dlgs().ShowCoinDlg();
        Dlgs().ShowGemDlg();
        PlayerLoop.RunFrames(30);

        foreach (PurchaseDlgCtr shop in new[] { Dlgs().coinDlgCtr, Dlgs().gemDlgCtr })
        {
            Assert.True(shop.gameObject.activeSelf);
            Assert.Equal(6, shop.itemsNodeTf.childCount);
        }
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
        GameStart.RunUntil(() => Dlgs().operationResponseDlgCtr.okBtn.activeSelf);

        Assert.Equal(new[] { "Purchase Failed!", "Not paid." }, Labels(Dlgs().operationResponseDlgCtr));
        Assert.Equal(5000L, GameData.Instance().playerData.coin);
    }

    [Fact]
    public void ACoinPackPaidForIsAddedByTheServerAndShown()
    {
        GameStart.ToMenu();
        Platform.billingPaid = true;
        BuyFirstCoinPack();
        OperationResponseDlgCtr dlg = Dlgs().operationResponseDlgCtr;
        GameStart.RunUntil(() => dlg.okBtn.activeSelf);

        Assert.Equal(15000L, GameData.Instance().playerData.coin);
        Assert.Equal(new[] { "Purchase Successfully!", null }, Labels(dlg));
        Assert.Equal("Coin_icon2", dlg.itemIcon_UISprite.spriteName);
        Assert.Equal("x10000", dlg.VipRewardNumCtr.finalNumLabel.text);
        Assert.Equal("15000", UIMgr2D.Instance().menuPanelCtr.topGroupCtr.coin_UILabel.text);
        Assert.Null(PlayerLoop.lastException);
    }

    [Fact]
    public void ATaskRewardRefusedByTheServerShowsTheError()
    {
        GameStart.ToMenu();
        Dlgs().ShowOperationgResponseDlg(Var.OPERATION_GET_REWARD);
        NetMgr.Instance().GetTaskReward(0, 0, 1, 0);
        GameStart.RunUntil(() => Dlgs().operationResponseDlgCtr.okBtn.activeSelf);

        Assert.Equal(new[] { "Get Reward Failed!", "Request is invalid." }, Labels(Dlgs().operationResponseDlgCtr));
    }
}
