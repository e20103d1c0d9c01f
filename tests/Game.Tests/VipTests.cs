/*
 * Drives the running game through its menu to check the VIP features: the level-up dialog after
 * coin purchases, the inherited-VIP dialog and its server flag, the welcome dialog leading to the
 * VIP view and privilege table, and the piggy button's countdown and level table. Each test starts
 * from GameStart.ToMenu, acts through UICamera clicks and key presses, and advances the game with
 * PlayerLoop.RunFrames or GameStart.RunUntil before asserting on dialogs, labels and GameData. The
 * tests share static game state, so Dispose clears it after each one.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class VipTests : IDisposable
{
    /// <summary>
    /// Undoes the static state the tests change so the next test starts fresh; billingPaid is
    /// turned on by the level-up test and would otherwise carry over.
    /// </summary>
    public void Dispose()
    {
        Platform.billingPaid = false;
        GameServer.Stop();
        PlayerLoop.Reset();
    }

    static DlgPanelCtr Dlgs()
    {
        return UIMgr2D.Instance().dlgPanelCtr;
    }

    /// <summary>
    /// The coin shop's pack at index, paid for, and the purchase dialog's OK once the server answered.
    /// </summary>
    static void BuyCoinPackAndClose(int index)
    {
        Dlgs().ShowCoinDlg();
        PlayerLoop.RunFrames(30);
        UICamera.Click(Dlgs().coinDlgCtr.itemsNodeTf.GetChild(index).gameObject);
        // Waits on the OK button rather than a frame count, because it only becomes active once
        // the server's reply has arrived.
        GameStart.RunUntil(() => Dlgs().operationResponseDlgCtr.okBtn.activeSelf);
        UICamera.Click(Dlgs().operationResponseDlgCtr.okBtn);
        PlayerLoop.RunFrames(60);
    }

    [Fact]
    public void VipPointsPastTheNextLevelShowTheLevelUpDialogOnce()
    {
        GameStart.ToMenu();
        Platform.billingPaid = true;
        VipLevelUpDlgCtr levelUp = Dlgs().VipLevelUpDlgCtr;

        BuyCoinPackAndClose(1);
        Assert.True(levelUp.gameObject.activeSelf);
        Assert.Equal("3", levelUp.levelLabel.text);
        UICamera.Click(levelUp.transform.Find("closeBtn").gameObject);
        PlayerLoop.RunFrames(60);

        // A second purchase adds points without reaching another level, so the dialog must stay
        // closed; the points are read from GameData rather than from a label.
        BuyCoinPackAndClose(0);
        Assert.Equal(900, GameData.Instance().playerData.VipData.exp);
        Assert.False(levelUp.gameObject.activeSelf);
        Assert.Null(PlayerLoop.lastException);
    }

    [Fact]
    public void TheInheritedVipShowsOnceAndTheServerIsToldItWasShown()
    {
        GameStart.ToMenu();
        VipInheritDlgCtr inherit = Dlgs().VipInheritDlgCtr;
        // The dialog opens on its own once the menu is reached, so the test waits for it instead
        // of clicking anything.
        GameStart.RunUntil(() => inherit.gameObject.activeSelf);
        Assert.Equal(new[] { "2", "300 / 800" }, new[] { inherit.levelLabel.text, inherit.currPointsLabel.text });
        UICamera.Click(inherit.transform.Find("closeBtn").gameObject);
        PlayerLoop.RunFrames(60);

        bool loggedIn = false;
        // Logging in again reloads player data; showTransferResult staying false and the dialog
        // staying closed show the server kept that it was already seen.
        new LoginManager().Login(delegate { loggedIn = true; });
        GameStart.RunUntil(() => loggedIn);
        PlayerLoop.RunFrames(10);
        Assert.False(GameData.Instance().playerData.VipData.showTransferResult);
        Assert.False(inherit.gameObject.activeSelf);
    }

    [Fact]
    public void TheWelcomeDialogClosesOnBackAndOpensTheVipViewAndItsPrivileges()
    {
        GameStart.ToMenu();
        GameObject welcomeBtn = UIMgr2D.Instance().menuPanelCtr.bottomGroupCtr.vipWelcomeBtn.gameObject;
        UICamera.Click(welcomeBtn);
        PlayerLoop.RunFrames(30);
        // Back must close only the welcome dialog; the exit dialog staying closed shows the key
        // press was used up there and did not reach the menu.
        Input.PressKey(KeyCode.Escape);
        PlayerLoop.RunFrames(30);
        Assert.False(Dlgs().VipWelcomeDlgCtr.gameObject.activeSelf);
        Assert.False(Dlgs().exitDlgCtr.gameObject.activeSelf);

        UICamera.Click(welcomeBtn);
        UICamera.Click(Dlgs().VipWelcomeDlgCtr.transform.Find("vipBtn").gameObject);
        PlayerLoop.RunFrames(30);

        VipView view = UIMgr2D.Instance().VipView;
        Assert.True(view.gameObject.activeSelf);
        Assert.Equal(new[] { "2", "VIP Points: 300 / 800" }, new[] { view.vipLevelLabel.text, view.vipPointsLabel.text });
        Assert.Equal(15, view.ballSpts.Count);
        Assert.Equal("VIP_Ball_15_ICON", view.ballSpts[14].spriteName);
        Assert.Equal(5, view.ballSpts.Count(b => b.enabled));

        UICamera.Click(view.transform.Find("privilegeBtn").gameObject);
        PlayerLoop.RunFrames(30);
        VipPrivilegeItem[] items = UIMgr2D.Instance().VipPrivilegeView.vipPrivItems;
        Assert.Equal(new[] { "Coin Purchase Bonus", "Gem Purchase Bonus", "Hourly Bonus", "Video Bonus", "Hamper Reward Bonus" }, items.Select(i => i.nameLabel.text));
        Assert.Equal(new[] { "x1", "x1.2", "x1.5", "x2", "x2.5", "x3+" }, items[2].betLabels.Select(l => l.text));
        Assert.True(items[2].betLabels[1].transform.GetChild(0).gameObject.activeSelf);
        Assert.Null(PlayerLoop.lastException);
    }

    /// <summary>
    /// Converts an h:m:s label to seconds, e.g. "01:02:03" gives 3600 + 120 + 3 = 3723; a
    /// non-number part makes int.Parse throw, and fewer than three parts throws on indexing.
    /// </summary>
    static int Seconds(string hms)
    {
        int[] p = hms.Split(':').Select(int.Parse).ToArray();
        return p[0] * 3600 + p[1] * 60 + p[2];
    }

    [Fact]
    public void ThePiggyButtonCountsDownFromTheServersEndTimeAndOpensTheLevelTable()
    {
        GameStart.ToMenu();
        UIPiggyBtn piggy = UIMgr2D.Instance().menuPanelCtr.piggyBtn;
        // The label is empty until the server's end time is known, so Seconds cannot be used
        // before this wait; the second wait proves the value falls over time.
        GameStart.RunUntil(() => piggy.remainingTimeLabel.text != "");
        int first = Seconds(piggy.remainingTimeLabel.text);
        GameStart.RunUntil(() => Seconds(piggy.remainingTimeLabel.text) < first);

        UICamera.Click(piggy.gameObject);
        PlayerLoop.RunFrames(30);
        Assert.True(Dlgs().PiggyInfoDlgCtr.gameObject.activeSelf);
        // the Piggy table's rows, the player's level (1) lit
        Assert.Equal(new[] { "1", "200000", "5%", "2000" }, Array.ConvertAll(Dlgs().PiggyInfoDlgCtr.level1Labels, l => l.text));
        Assert.Equal(new[] { Color.white, new Color(0.32941177f, 1, 0.6509804f) }, new[] { Dlgs().PiggyInfoDlgCtr.level0Labels[0].color, Dlgs().PiggyInfoDlgCtr.level1Labels[0].color });
        UICamera.Click(Dlgs().PiggyInfoDlgCtr.transform.Find("closeBtn").gameObject);
        PlayerLoop.RunFrames(60);
        Assert.False(Dlgs().PiggyInfoDlgCtr.gameObject.activeSelf);
    }
}
