/*
 * Drives the friends list, the Facebook login and link, the change-name dialog and the
 * achievements list through their UI against GameServer. Each test checks what the screen and the
 * player data show after the server's reply. Most tests start from GameStart.ToMenu, but the
 * Facebook login test starts GameServer on a free port itself and goes through the loading panel.
 * Dispose clears the static Facebook account, stops the server and resets the player loop, so an
 * account set by one test doesn't carry into the next.
 */
using System;
using UnityEngine;
using Xunit;

public class FriendsTests : IDisposable
{
    public void Dispose()
    {
        Platform.facebookAccount = null;
        GameServer.Stop();
        PlayerLoop.Reset();
    }

    static DlgPanelCtr Dlgs()
    {
        return UIMgr2D.Instance().dlgPanelCtr;
    }

    [Fact]
    public void RemovingAFriendSendsTheRequestAndDropsTheFriendOnTheReply()
    {
        GameStart.ToMenu();
        UICamera.Click(UIMgr2D.Instance().menuPanelCtr.bottomGroupCtr.friendBtn.gameObject);
        Transform grid = UIMgr2D.Instance().FriendDlgCtr.grid.transform;
        // The server's list holds two friends, each row named by the friend's id.
        GameStart.RunUntil(() => grid.childCount == 2);

        UICamera.Click(grid.Find("100002/removeBtn").gameObject);
        // Confirms the removal, and the row leaves only once the reply comes.
        UICamera.Click(Dlgs().removeFriendDlgCtr.transform.Find("okBtn").gameObject);
        GameStart.RunUntil(() => grid.childCount == 1);

        Assert.Equal("100003", grid.GetChild(0).name);
        // opened again: the one avatar shows the other friend
        UICamera.Click(grid.Find("100003/removeBtn").gameObject);
        Assert.Equal(1, Dlgs().removeFriendDlgCtr.avatarNode.childCount);
        Assert.Null(PlayerLoop.lastException);
    }

    [Fact]
    public void AFacebookNameIsCleanedAndShownInTheMenu()
    {
        // Port 0 lets the server take a free port, and the port it returns is the one the client
        // connects to.
        RenvoRa.TcpClient.port = GameServer.Start(0);
        // Account id and name separated by a colon. The menu shows the name with its second word
        // masked, as the assertion below expects.
        Platform.facebookAccount = "1000123:Pool Shit";
        GameStart.Start();
        UICamera.Click(GameStart.LoadingPanel().facebookLoginButton.gameObject);
        // Waits for the menu on an online session, not the offline fallback.
        GameStart.RunUntil(() => GameMgr.Instance().IsInMenu() && !GameData.Instance().netData.playOnOffline);

        Assert.Equal("Pool ****", UIMgr2D.Instance().menuPanelCtr.topGroupCtr.name_UILabel.text);
    }

    [Fact]
    public void TheFacebookLinkPaysItsRewardOnce()
    {
        Platform.facebookAccount = "1000123:Pool Fan";
        GameStart.ToMenu();
        OperationResponseDlgCtr dlg = Dlgs().operationResponseDlgCtr;
        UICamera.Click(UIMgr2D.Instance().menuPanelCtr.bottomGroupCtr.friendBtn.gameObject);
        string[][] shown = new string[2][];
        // Links twice, because the reward must be paid the first time only.
        for (int i = 0; i < 2; i++)
        {
            UICamera.Click(UIMgr2D.Instance().FriendDlgCtr.facebookBtn.gameObject);
            PlayerLoop.RunFrames(60);
            UICamera.Click(Dlgs().facebookDlgCtr.transform.Find("connectBtn").gameObject);
            GameStart.RunUntil(() => dlg.okBtn.activeSelf);
            // Captures the operation text, then the reward count if the VIP reward counter shows
            // and the result text if not, then the gem total.
            shown[i] = new[] { dlg.operation_UILabel.text, dlg.VipRewardNumCtr.gameObject.activeSelf ? dlg.VipRewardNumCtr.finalNumLabel.text : dlg.result_UILabel.text, GameData.Instance().playerData.gem.ToString() };
            UICamera.Click(dlg.okBtn);
            GameStart.RunUntil(() => !dlg.gameObject.activeSelf);
        }

        // First link: 25 gems shown and gems at 55. Second link: already linked, gems still 55.
        Assert.Equal(new[] { "Link Successfully!", "x25", "55" }, shown[0]);
        Assert.Equal(new[] { "Link Successfully!", "Already Linked.", "55" }, shown[1]);
        Assert.Null(PlayerLoop.lastException);
    }

    [Fact]
    public void AnEmptyNameIsRefused()
    {
        GameStart.ToMenu();
        // An empty name is submitted, so the dialog must stay open and the menu must keep the
        // guest name.
        Dlgs().ShowChangeNameDlg("");
        UICamera.Click(Dlgs().changeNameDlgCtr.okBtn.gameObject);
        PlayerLoop.RunFrames(60);

        Assert.True(Dlgs().changeNameDlgCtr.gameObject.activeSelf);
        Assert.Equal("Guest100001", UIMgr2D.Instance().menuPanelCtr.topGroupCtr.name_UILabel.text);
    }

    [Fact]
    public void AFinishedAchievementsRewardIsCollectedOnce()
    {
        GameStart.ToMenu();
        UICamera.Click(UIMgr2D.Instance().menuPanelCtr.bottomGroupCtr.ach_Btn.gameObject);
        PlayerLoop.RunFrames(2);
        // The first hidden item of the achievement group must be the First Cue achievement.
        AchItem firstCue = UIMgr2D.Instance().infPanelCtr.achGroupCtr.itemHideNodeTf.GetChild(0).GetComponent<AchItem>();
        Assert.Equal("First Cue", firstCue.name_UILabel.text);

        UICamera.Click(firstCue.collect_UISprite.gameObject);
        GameStart.RunUntil(() => Dlgs().rewardDlgCtr.IsShowing);
        PlayerLoop.RunFrames(2);
        // Coins after the First Cue reward.
        Assert.Equal(6000L, GameData.Instance().playerData.coin);
        Assert.False(firstCue.collect_UISprite.gameObject.activeSelf);
        Assert.True(firstCue.complete_UISprite.gameObject.activeSelf);

        // the same reward asked for again (a second tap before the row changed), once the
        // operation dialog has hidden: a reply that comes while it hides is not shown
        GameStart.RunUntil(() => !Dlgs().operationResponseDlgCtr.gameObject.activeSelf);
        firstCue.OnCollect();
        // The server refuses the repeat, and coins stay at 6000.
        GameStart.RunUntil(() => Dlgs().operationResponseDlgCtr.result_UILabel.text == "Item has owned.");
        Assert.Equal(6000L, GameData.Instance().playerData.coin);
    }
}
