/*
 * Opens the festival and event pages after GameStart.ToMenu and checks their labels, rewards and
 * coins against GameServer's data. OpenMidsummer waits until the midsummer model is inited and
 * then taps the menu's festival button. OpenEvent waits for the event model and sends Show with
 * its argument: an empty string gives the daily rewards page and 0 the event items. Task and Label
 * read children of the view by transform path. Dispose stops GameServer and resets the player
 * loop.
 */
using System;
using System.Linq;
using System.Threading;
using com.zenradex.proto;
using PeldeRia.VALVIVIO.Framework;
using UnityEngine;
using Xunit;

/// <summary>
/// The midsummer page and the event content page, opened as their modules open them (Show) once
/// the server stand-in's activity data (player.json: festival 3, 500 coins; event 0, 4 wins) is in.
/// </summary>
public class MidsummerTests : IDisposable
{
    public void Dispose()
    {
        GameServer.Stop();
        PlayerLoop.Reset();
    }

    static MidsummerView OpenMidsummer()
    {
        GameStart.ToMenu();
        MidsummerModule module = (MidsummerModule)ModuleManager.Instance.GetModule(ModuleDef.MidsummerModule);
        // The festival button is tapped only once the activity data has filled the model.
        GameStart.RunUntil(() => module.Model.Inited);
        // the menu's festival entry
        UICamera.Click(UIMgr2D.Instance().menuPanelCtr.topGroupCtr.festivalBtn.gameObject);
        PlayerLoop.RunFrames(30);
        return UIMgr2D.Instance().MidsummerView;
    }

    static MidsummerTaskItem Task(MidsummerView view, int i)
    {
        // Task i is the i-th child of the task scroll view.
        return view.transform.Find("taskScrollView").GetChild(i).GetComponent<MidsummerTaskItem>();
    }

    static string Label(MidsummerView view, string path)
    {
        return view.transform.Find(path).GetComponent<UILabel>().text;
    }

    static EventContentView OpenEvent(object arg)
    {
        GameStart.ToMenu();
        GameStart.RunUntil(() => ((EventModule)ModuleManager.Instance.GetModule(ModuleDef.EventModule)).Model != null);
        ModuleManager.Instance.SendMessage(ModuleDef.EventModule, "Show", arg);
        PlayerLoop.RunFrames(2);
        return UIMgr2D.Instance().EventContentView;
    }

    [Fact]
    public void TheMidsummerPageShowsItsTasksCoinsAndTimeLeft()
    {
        MidsummerView view = OpenMidsummer();

        Assert.True(view.IsShowing());
        Assert.Equal(3, view.transform.Find("taskScrollView").childCount);
        // The first two tasks are finished and collectible; the third, the stage task at item 002,
        // is at 0 of its 2.
        Assert.Equal(new[] { true, true, false }, new[] { Task(view, 0).CanGetReward, Task(view, 1).CanGetReward, Task(view, 2).CanGetReward });
        Assert.Equal("(0/2)", Label(view, "taskScrollView/MidsummerTaskItem002/progressLabel"));
        Assert.Equal("500", Label(view, "taskPanel/coinNumLabel"));
        // The prefix fixes 26 hours and minutes starting with 0, leaving room for time that passes
        // during the test.
        Assert.StartsWith("26:0", Label(view, "taskPanel/leftTimeLabel"));
        Assert.Equal("(4/10)", Label(view, "getCoinGrid/MidsummerGetCoinLimitItem061/progressLabel"));
        Assert.False(view.transform.Find("waitingObj").gameObject.activeSelf);
        // the first task can be collected, and the first four stay where they are
        PlayerLoop.RunFrames(60);
        // No SpringPanel is added to the scroll view in those frames, so the list is not scrolled.
        Assert.Empty(view.transform.Find("taskScrollView").GetComponents<SpringPanel>());
        Assert.Null(PlayerLoop.lastException);
    }

    [Fact]
    public void TheTimeLeftKeepsToTheEndTimeWhenTheDataComesAgain()
    {
        MidsummerView view = OpenMidsummer();
        MidsummerModule module = (MidsummerModule)ModuleManager.Instance.GetModule(ModuleDef.MidsummerModule);
        // NetMgr is off while five activity requests go out; after 300 ms it is turned back on,
        // and the one frame that follows handles their replies.
        NetMgr.Instance().enabled = false;
        for (int i = 0; i < 5; i++)
        {
            NetMgr.Instance().HandleActivityContentRequest((int)eActivityContentOpeType.eActivityGet, (int)eActivityType.eActivityFestival, null, null);
        }
        Thread.Sleep(300);
        NetMgr.Instance().enabled = true;
        PlayerLoop.RunFrame();

        // The label is split into hours, minutes and seconds; "26:00:05" gives 26 * 3600 + 0 + 5 =
        // 93605 seconds, which must be within one second of the model's end time less the server's
        // current time.
        int[] hms = Label(view, "taskPanel/leftTimeLabel").Split(':').Select(int.Parse).ToArray();
        long left = (module.Model.EndTime - TimeUtil.CurrentTimeMills_Server()) / 1000;
        Assert.InRange(hms[0] * 3600 + hms[1] * 60 + hms[2], left - 1, left + 1);
    }

    [Fact]
    public void CollectingAFinishedTaskAddsItsRewardAndMarksItDone()
    {
        MidsummerView view = OpenMidsummer();
        OperationResponseDlgCtr dlg = UIMgr2D.Instance().dlgPanelCtr.operationResponseDlgCtr;

        UICamera.Click(Task(view, 0).gameObject);
        // The OK button showing marks the reward reply as handled.
        GameStart.RunUntil(() => dlg.okBtn.activeSelf);

        Assert.Equal(new[] { "Get Reward Successfully!", "Coin_icon2", "x5000" }, new[] { dlg.operation_UILabel.text, dlg.itemIcon_UISprite.spriteName, dlg.VipRewardNumCtr.finalNumLabel.text });
        Assert.False(dlg.VipRewardNumCtr.baseNumLabel.gameObject.activeSelf);
        // The task's 5000 coins on top of the guest's 5000.
        Assert.Equal(10000L, GameData.Instance().playerData.coin);
        // The festival coin label goes from 500 to 400, and the stage task's progress from 0/2 to
        // 1/2.
        Assert.Equal("400", Label(view, "taskPanel/coinNumLabel"));
        Assert.False(Task(view, 0).CanGetReward);
        Assert.True(view.transform.Find("taskScrollView/MidsummerTaskItem000/rewardGotSprite").GetComponent<UISprite>().enabled);
        Assert.Equal("(1/2)", Label(view, "taskScrollView/MidsummerTaskItem002/progressLabel"));
        Assert.Null(PlayerLoop.lastException);
    }

    [Fact]
    public void TheStageRewardIsClaimedOnceTheStagesTasksAre()
    {
        MidsummerView view = OpenMidsummer();
        OperationResponseDlgCtr dlg = UIMgr2D.Instance().dlgPanelCtr.operationResponseDlgCtr;
        // The first two tasks are collected in turn, each dialog closed with OK before the next
        // tap, which completes the stage task.
        for (int i = 0; i < 2; i++)
        {
            UICamera.Click(Task(view, i).gameObject);
            GameStart.RunUntil(() => dlg.okBtn.activeSelf);
            UICamera.Click(dlg.okBtn);
            GameStart.RunUntil(() => !dlg.gameObject.activeSelf);
        }
        Assert.True(Task(view, 2).CanGetReward);

        UICamera.Click(Task(view, 2).gameObject);
        GameStart.RunUntil(() => dlg.okBtn.activeSelf);

        // The stage reward shows the Table4 icon rather than coins.
        Assert.Equal(new[] { "Get Reward Successfully!", "Table4" }, new[] { dlg.operation_UILabel.text, dlg.itemIcon_UISprite.spriteName });
        Assert.True(view.transform.Find("taskScrollView/MidsummerTaskItem002/rewardGotSprite").GetComponent<UISprite>().enabled);
        Assert.Null(PlayerLoop.lastException);
    }

    [Fact]
    public void AnUnfinishedTaskCannotBeCollected()
    {
        MidsummerView view = OpenMidsummer();

        // The tap is checked at once, with no frames: no dialog opens and the task stays unmarked.
        UICamera.Click(Task(view, 2).gameObject);

        Assert.False(UIMgr2D.Instance().dlgPanelCtr.operationResponseDlgCtr.gameObject.activeSelf);
        Assert.False(Task(view, 2).CanGetReward);
        Assert.False(view.transform.Find("taskScrollView/MidsummerTaskItem002/rewardGotSprite").GetComponent<UISprite>().enabled);
    }

    [Fact]
    public void TheBuyCoinItemOpensTheCoinShop()
    {
        MidsummerView view = OpenMidsummer();

        UICamera.Click(view.transform.Find("getCoinPanel/buyChipItem").gameObject);
        PlayerLoop.RunFrames(30);

        Assert.True(UIMgr2D.Instance().dlgPanelCtr.coinDlgCtr.gameObject.activeSelf);
    }

    [Fact]
    public void TheEventContentShowsTheDailyTasksAndTheWinTier()
    {
        EventContentView view = OpenEvent(string.Empty);

        Assert.True(view.dailyRewardsObj.activeSelf);
        Assert.False(view.eventObj.activeSelf);
        Assert.Equal("4/5 ROUNDS WIN", view.eventTier.roundsWonLabel.text);
        // 4 of 5 wins fill the tier bar to 4 / 5 = 0.8, compared to 3 decimal places.
        Assert.Equal(0.8f, view.eventTier.progressSprite.fillAmount, 3);
        Transform tasks = view.dailyTaskView.grid.transform;
        Assert.Equal(3, tasks.childCount);
        // Daily task 3 is complete at 3/3 and shows its done sprite; task 4 does not.
        Assert.Equal(new[] { "Play 3 games of 8 ball", "3/3" }, new[] { tasks.Find("DailyTaskItem3/nameLabel").GetComponent<UILabel>().text, tasks.Find("DailyTaskItem3/progressLabel").GetComponent<UILabel>().text });
        Assert.True(tasks.Find("DailyTaskItem3/doneSprite").gameObject.activeSelf);
        Assert.False(tasks.Find("DailyTaskItem4/doneSprite").gameObject.activeSelf);
        Assert.Null(PlayerLoop.lastException);
    }

    [Fact]
    public void AllRewardsListsEveryWinTierAndBackClosesIt()
    {
        EventContentView view = OpenEvent(string.Empty);
        UICamera.Click(view.dailyRewardsObj.transform.Find("showAllRewardBtn").gameObject);
        VictoryRewardDlgCtr all = UIMgr2D.Instance().dlgPanelCtr.VictoryRewardDlgCtr;
        PlayerLoop.RunFrames(40);

        // Tier 1 has two middle rewards, the second a clone of the first object, then its final
        // reward; tier 2 has one middle and one final.
        Assert.Equal(new[] { "x500", "x1500", "x5", "x3000", "x10" }, new[] { "Tier 1/midRewardObj", "Tier 1/midRewardObj(Clone)", "Tier 1/finalRewardSprite", "Tier 2/midRewardObj", "Tier 2/finalRewardSprite" }
            .Select(path => all.transform.Find(path + "/Label").GetComponent<UILabel>().text));
        Input.PressKey(KeyCode.Escape);
        PlayerLoop.RunFrames(40);
        Assert.False(all.gameObject.activeSelf);
    }

    [Fact]
    public void AReachedTierIsRedeemedOnce()
    {
        EventContentView view = OpenEvent(0);
        UIEventItem reached = view.items[0];
        Assert.Equal(new[] { "Redeem", "Not reached" }, new[] { reached.statusLabel.text, view.items[1].statusLabel.text });

        UICamera.Click(reached.gameObject);
        // Redeeming the first tier adds 1000 coins to the guest's 5000.
        GameStart.RunUntil(() => reached.statusLabel.text == "Redeemed");
        Assert.Equal(6000L, GameData.Instance().playerData.coin);

        UICamera.Click(reached.gameObject);
        UICamera.Click(view.items[1].gameObject);
        // Neither a second tap on the redeemed tier nor one on the unreached tier brings up the
        // waiting dialog.
        Assert.False(UIMgr2D.Instance().dlgPanelCtr.NetWaiting.gameObject.activeSelf);
        Assert.Null(PlayerLoop.lastException);
    }
}
